/*
 * Maps a row of the IncentivisorConfig table holding the CanClaimAll flag for one promotion item.
 * IncentivisorPrize rows refer back here through IncentivisorConfigID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("IncentivisorConfig")]
    public class IncentivisorConfig
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public bool CanClaimAll { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
