/*
 * Maps a row of the DiceAPrizePrize table: a prize ID and a quantity under one DiceAPrizeConfig.
 * PrizeID has no navigation property, so the prize is loaded separately.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("DiceAPrizePrize")]
    public class DiceAPrizePrize
    {
        public int ID { get; set; }
        public int PrizeID { get; set; }
        public int Quantity { get; set; }
        public int DiceAPrizeConfigID { get; set; }
        [ForeignKey("DiceAPrizeConfigID")]
        public virtual DiceAPrizeConfig DiceAPrizeConfig { get; set; }
    }
}
