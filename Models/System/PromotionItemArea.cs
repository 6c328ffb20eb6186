/*
 * Entity for the PromotionItemArea table, attaching an integer Area to a PromotionItem; nothing
 * here makes PromotionItemID unique.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemArea")]
    public class PromotionItemArea
    {
        public int ID { get; set; }
        public int Area { get; set; }
        public int PromotionItemID { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
