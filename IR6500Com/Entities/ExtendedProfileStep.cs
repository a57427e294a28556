/*
 * Describes one step of an extended profile, linked to its parent by both an id and a reference.
 */
namespace IR6500Com.Entities
{
    public class ExtendedProfileStep
    {
        public long Id { get; set; }

        public long ExtendedProfileId { get; set; }

        public ExtendedProfile ExtendedProfile { get; set; }

        /// <summary>
        /// Name, Ramp, Temperature and Dwell are required strings, so every initializer must set
        /// all four.
        /// </summary>
        public required string Name { get; set; }
        public required string Ramp { get; set; }

        public required string Temperature { get; set; }

        public required string Dwell { get; set; }

        /// <summary>
        /// Optional, unlike the four required fields above.
        /// </summary>
        public string BedTemperature { get; set; }
        public bool WaitForBed { get; set; }
    }
}
