namespace IR6500Com.Entities
{
    /// <summary>
    /// A stored preset: eight ramp (R), set point (L) and dwell (T) values, the holdback and the
    /// emergency stop settings, all kept as the text the main window writes.
    /// </summary>
    public class Profile
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string R1 { get; set; }
        public string R2 { get; set; }
        public string R3 { get; set; }
        public string R4 { get; set; }
        public string R5 { get; set; }
        public string R6 { get; set; }
        public string R7 { get; set; }
        public string R8 { get; set; }

        public string L1 { get; set; }
        public string L2 { get; set; }
        public string L3 { get; set; }
        public string L4 { get; set; }
        public string L5 { get; set; }
        public string L6 { get; set; }
        public string L7 { get; set; }
        public string L8 { get; set; }

        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }
        public string T4 { get; set; }
        public string T5 { get; set; }
        public string T6 { get; set; }
        public string T7 { get; set; }
        public string T8 { get; set; }

        public string Hb { get; set; }
        public bool EmergencyStop { get; set; }
        public string MaxDelta { get; set; }
    }
}
