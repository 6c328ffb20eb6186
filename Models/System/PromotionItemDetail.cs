/*
 * Entity for the PromotionItemDetail table: display text for a PromotionItem plus flags for
 * printing, email, SMS, kiosk, web and outlet redemption.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemDetail")]
    public class PromotionItemDetail
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        /// <summary>
        /// Required and capped at 250 characters, while Description has no limit set here.
        /// </summary>
        [Required, StringLength(250)]
        public string Title { get; set; }
        public string Description { get; set; }
        public bool CanPrint { get; set; }
        public bool CanEmail { get; set; }
        public bool CanSms { get; set; }
        public bool ShowOnKiosk { get; set; }
        public bool ShowOnWeb { get; set; }
        public bool CanRedeemAtOutlet { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
