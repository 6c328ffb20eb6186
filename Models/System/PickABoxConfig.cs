/*
 * Entity Framework entity for the PickABoxConfig table, linking one configuration row to a
 * PromotionItem through PromotionItemID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PickABoxConfig")]
    public class PickABoxConfig
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
