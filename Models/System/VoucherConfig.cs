/*
 * Entity for the VoucherConfig table: a voucher value, expiry days, terms, and the same kiosk and
 * payment fields that PromotionItemPrize carries, all for one PromotionItem.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("VoucherConfig")]
    public class VoucherConfig
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public decimal VoucherValue { get; set; }
        /// <summary>
        /// An int count of days; this class stores no expiry date itself.
        /// </summary>
        public int ExpiryDays { get; set; }
        public string Terms { get; set; }
        public bool PrintAtKiosk { get; set; }
        public bool CanMakePayment { get; set; }
        public int PaymentType { get; set; }
        public int PaymentDistributionType { get; set; }
        public float PaymentValue { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
