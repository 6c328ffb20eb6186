/*
 * Entity for the PointsBonusCriteriaHeader table, tying a detail limit and two evaluation flags to
 * one PromotionItem and one PointsType through their foreign keys.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PointsBonusCriteriaHeader")]
    public class PointsBonusCriteriaHeader
    {
        public int ID { get; set; }
        public int DetailLimit { get; set; }
        public int PromotionItemID { get; set; }
        public int PointsTypeID { get; set; }
        public bool EvaluateWithMaxAmount { get; set; }
        public bool EvaluateWithMaxDays { get; set; }
        /// <summary>
        /// Both foreign keys are non-nullable ints, so EF treats each header's PointsType and
        /// PromotionItem links as required.
        /// </summary>
        [ForeignKey("PointsTypeID")]
        public virtual PointsType PointsType { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
