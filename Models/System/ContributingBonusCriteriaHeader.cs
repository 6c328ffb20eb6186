/*
 * Maps a row of the ContributingBonusCriteriaHeader table tied to one promotion item. The entry
 * type and the criteria type are nullable ints, so either may be unset.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ContributingBonusCriteriaHeader")]
    public class ContributingBonusCriteriaHeader
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public int DetailLimit { get; set; }
        public int? ContributingEntryType { get; set; }
        public int? ContributingCriteriaType { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
