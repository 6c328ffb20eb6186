/*
 * Maps one prize in a manual draw group. PrizeID is a plain int with no navigation property.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ManualDrawPrize")]
    public class ManualDrawPrize
    {
        public int ID { get; set; }
        public int ManualDrawGroupID { get; set; }
        public int PrizeID { get; set; }
        [ForeignKey("ManualDrawGroupID")]
        public virtual ManualDrawGroup ManualDrawGroup { get; set; }
    }
}
