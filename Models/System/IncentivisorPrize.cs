/*
 * Maps a prize row under an IncentivisorConfig. It holds a quantity, per-day and per-user award
 * limits and a Disabled flag, all as plain columns.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("IncentivisorPrize")]
    public class IncentivisorPrize
    {
        public int ID { get; set; }
        public int IncentivisorConfigID { get; set; }
        public int Quantity { get; set; }
        public int MaxAwardsPerDay { get; set; }
        public int MaxAwardsPerUser { get; set; }
        public bool Disabled { get; set; }
        [ForeignKey("IncentivisorConfigID")]
        public virtual IncentivisorConfig IncentivisorConfig { get; set; }
    }
}
