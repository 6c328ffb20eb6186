/*
 * Entity for the SpecialDayBonusCriteriaHeader table, joining a SpecialDay and a PromotionItem
 * with minimum and maximum criteria and a bonus multiplier. Both foreign keys are non-nullable, so
 * both links are required.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("SpecialDayBonusCriteriaHeader")]
    public class SpecialDayBonusCriteriaHeader
    {
        public int ID { get; set; }
        public int SpecialDayID { get; set; }
        public int PromotionItemID { get; set; }
        public int MinimumCriteria { get; set; }
        public int MaximumCriteria { get; set; }
        public int BonusMultiplier { get; set; }
        [ForeignKey("SpecialDayID")]
        public virtual SpecialDay SpecialDay { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
