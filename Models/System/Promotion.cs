/*
 * Entity for the Promotion table, the parent that PromotionItem rows point to through PromotionID,
 * holding a name, a date range and active and complete flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Promotion")]
    public class Promotion
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(250)]
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsActive { get; set; }
        public bool Complete { get; set; }
    }
}
