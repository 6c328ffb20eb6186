/*
 * Entity for the PromotionTriggerQualifiedTx table: one qualifying tier and benefit row under a
 * trigger header. TriggerHeaderId and PromotionId are plain ints with no navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionTriggerQualifiedTx")]
    public class PromotionTriggerQualifiedTx
    {
        public int Id { get; set; }
        public int TriggerHeaderId { get; set; }
        public int PromotionId { get; set; }
        public int TierId { get; set; }
        public int TierNum { get; set; }
        public byte TierType { get; set; }
        public byte TierExecution { get; set; }
        public int BenefitId { get; set; }
        public string BenefitDescription { get; set; }
        public byte BenefitType { get; set; }
        public byte BenefitValue { get; set; }
        /// <summary>
        /// Most counts here are byte and hold 0 to 255, while TransactionQtyUsed is an int.
        /// </summary>
        public byte TransactionQty { get; set; }
        public int TransactionQtyUsed { get; set; }
        public byte TransactionQtyLeft { get; set; }
        public byte QualifiedStatus { get; set; }
    }
}
