/*
 * Entity for the PointsType table: a name and a description, each required and capped at 100
 * characters, with a Guid UID beside the integer key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PointsType")]
    public class PointsType
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(100)]
        public string Name { get; set; }
        [Required, StringLength(100)]
        public string Description { get; set; }
    }
}
