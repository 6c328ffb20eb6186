using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    /// <summary>
    /// Entity for the PickABoxPrize table: a prize value attached to a PickABoxConfig, whose
    /// navigation property is resolved through PickABoxConfigID.
    /// </summary>
    [Table("PickABoxPrize")]
    public class PickABoxPrize
    {
        public int ID { get; set; }
        public int PickABoxConfigID { get; set; }
        public int PrizeRevenueOutcomeID { get; set; }
        public int PrizeValue { get; set; }
        [ForeignKey("PickABoxConfigID")]
        public virtual PickABoxConfig PickABoxConfig { get; set; }
    }
}
