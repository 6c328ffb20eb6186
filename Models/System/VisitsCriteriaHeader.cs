/*
 * Entity linking a detail limit to a PromotionItem. It has no Table attribute, so its table name
 * comes from the context's naming conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    public class VisitsCriteriaHeader
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public int DetailLimit { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
