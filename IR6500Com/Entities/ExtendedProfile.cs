/*
 * Names a profile and holds the steps that belong to it.
 */
using System.Collections.Generic;


namespace IR6500Com.Entities
{
    public class ExtendedProfile
    {
        public long Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nothing here creates this collection, so it stays null until assigned.
        /// </summary>
        public ICollection<ExtendedProfileStep> Steps { get; set; }
    }
}
