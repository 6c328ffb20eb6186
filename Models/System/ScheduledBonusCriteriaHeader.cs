/*
 * Entity for the ScheduledBonusCriteriaHeader table, tying two link-achieved flags to a
 * PromotionItem through PromotionItemID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ScheduledBonusCriteriaHeader")]
    public class ScheduledBonusCriteriaHeader
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public bool IsBuyLinkAchieved { get; set; }
        public bool IsPointsLinkAchieved { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
