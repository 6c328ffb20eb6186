/*
 * Entity for the PurchaseCriteriaHeader table. It links a PromotionItem and a PointsType and adds
 * a required RevenueCentreID to the columns that PointsCriteriaHeader also has.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PurchaseCriteriaHeader")]
    public class PurchaseCriteriaHeader
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public int PointsTypeID { get; set; }
        public bool EvaluateWithMaxAmount { get; set; }
        public bool EvaluateWithMaxDays { get; set; }
        /// <summary>
        /// A required string rather than an int, so a null value fails EF validation on save.
        /// </summary>
        [Required]
        public string RevenueCentreID { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
        [ForeignKey("PointsTypeID")]
        public virtual PointsType PointsType { get; set; }
    }
}
