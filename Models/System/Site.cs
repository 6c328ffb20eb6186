/*
 * Entity for the Site table: a named site with a Guid UID, time zone, primary and secondary
 * provider addresses, and electronic and manual draw theme numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Site")]
    public class Site
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(150)]
        public string Name { get; set; }
        [Required, StringLength(100)]
        public string ProviderAddress { get; set; }
        /// <summary>
        /// TimeZone has no Required or length attribute, unlike the address strings.
        /// </summary>
        public string TimeZone { get; set; }
        public int ActiveProviderAddress { get; set; }
        [Required, StringLength(100)]
        public string SecondaryProviderAddress { get; set; }
        public int ElectronicDrawThemeType { get; set; }
        public int ManualDrawThemeType { get; set; }
    }
}
