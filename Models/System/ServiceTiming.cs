/*
 * Entity for the ServiceTiming table: one named entry with an Interval, an IsEnabled flag and a
 * nullable LastRun time that stays empty until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ServiceTiming")]
    public class ServiceTiming
    {
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
        public int Interval { get; set; }
        public DateTime? LastRun { get; set; }
        public bool IsEnabled { get; set; }
    }
}
