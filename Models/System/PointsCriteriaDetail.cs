/*
 * Entity for the PointsCriteriaDetail table: under a PointsCriteriaHeader, an optional tier and
 * group, an Entries count and a PromotionItemPrize ID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PointsCriteriaDetail")]
    public class PointsCriteriaDetail
    {
        public int ID { get; set; }
        public int PointsCriteriaHeaderID { get; set; }
        public int? TierID { get; set; }
        public int? GroupID { get; set; }
        public int Entries { get; set; }
        /// <summary>
        /// Stored as a plain ID; no navigation property maps it.
        /// </summary>
        public int PromotionItemPrizeID { get; set; }
        [ForeignKey("PointsCriteriaHeaderID")]
        public virtual PointsCriteriaHeader PointsCriteriaHeader { get; set; }
    }
}
