/*
 * Entity for the PromotionItemPeriod table: start, end, draw and claim-expiry times for a
 * PromotionItem, with recurrence and cancellation fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemPeriod")]
    public class PromotionItemPeriod
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public DateTime DrawDateTime { get; set; }
        public DateTime ClaimExpiryDateTime { get; set; }
        public bool IsRecurring { get; set; }
        /// <summary>
        /// Nullable, as is CancelledDateTime. The four times above are non-null DateTime columns.
        /// </summary>
        public DateTime? RecurUntil { get; set; }
        public bool IsCancelled { get; set; }
        public DateTime? CancelledDateTime { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
