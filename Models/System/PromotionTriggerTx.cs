/*
 * Entity for the PromotionTriggerTx table: one promotion's reward, discount and point totals under
 * a trigger header, with item and qualification counts and optional injection counts.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionTriggerTx")]
    public class PromotionTriggerTx
    {
        public int Id { get; set; }
        public int PromotionId { get; set; }
        public string PromotionName { get; set; }
        public string PromotionAbbreviation { get; set; }
        public string PromotionDescription { get; set; }
        public float Reward { get; set; }
        public float Discount { get; set; }
        public float RewardPoints { get; set; }
        public int TotalItems { get; set; }
        /// <summary>
        /// Byte columns limit these counts to 0 to 255, while TotalItems is an int.
        /// </summary>
        public byte TotalQualifiedTier { get; set; }
        public byte TotalQualified { get; set; }
        public int PromoTypeId { get; set; }
        public int TriggerHeaderId { get; set; }
        public int? TotalInjectionsAllocated { get; set; }
        public int? TotalInjectionsIssued { get; set; }
    }
}
