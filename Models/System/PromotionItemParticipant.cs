/*
 * Entity for the PromotionItemParticipant table, linking a PromotionItem to an optional Tier and
 * an optional Group.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemParticipant")]
    public class PromotionItemParticipant
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        /// <summary>
        /// Nullable foreign keys make the Tier and Group relationships optional, so either
        /// navigation can be null.
        /// </summary>
        public int? TierID { get; set; }
        public int? GroupID { get; set; }
        [ForeignKey("TierID")]
        public virtual Tier Tier { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
        [ForeignKey("GroupID")]
        public virtual Group Group { get; set; }
    }
}
