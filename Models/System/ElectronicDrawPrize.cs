/*
 * Maps one prize in an electronic draw group. PrizeID is a plain int with no navigation property,
 * so the prize is loaded separately.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ElectronicDrawPrize")]
    public class ElectronicDrawPrize
    {
        public int ID { get; set; }
        public int ElectronicDrawGroupID { get; set; }
        public int PrizeID { get; set; }
        [ForeignKey("ElectronicDrawGroupID")]
        public virtual ElectronicDrawGroup ElectronicDrawGroup { get; set; }
    }
}
