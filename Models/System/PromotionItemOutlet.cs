/*
 * Entity for the PromotionItemOutlet table, pairing a PromotionItem with an MMSVendorID that has
 * no navigation property here.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemOutlet")]
    public class PromotionItemOutlet
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public int MMSVendorID { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
