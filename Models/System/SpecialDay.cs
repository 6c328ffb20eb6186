/*
 * Entity for the SpecialDay table: a day with a required name, belonging to one Site, with a
 * PromotionMode and a Multiplier that are both plain ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("SpecialDay")]
    public class SpecialDay
    {
        public int ID { get; set; }
        public int SiteID { get; set; }
        [Required]
        public string SpecialDayName { get; set; }
        public int PromotionMode { get; set; }
        public int Multiplier { get; set; }
        [ForeignKey("SiteID")]
        public virtual Site Site { get; set; }
    }
}
