/*
 * Maps a row of the DiceAPrizeConfig table holding the number of dice for one promotion item,
 * which is reached through PromotionItem.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("DiceAPrizeConfig")]
    public class DiceAPrizeConfig
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public int NumberOfDice { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
