/*
 * Entity for the Tier table: a Guid UID, a required name of up to 50 characters and an optional
 * description of up to 100.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Tier")]
    public class Tier
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(50)]
        public string Name { get; set; }
        [StringLength(100)]
        public string Description { get; set; }
    }
}
