/*
 * Entity for the PointsBonusCriteriaDetail table: one row under a PointsBonusCriteriaHeader with a
 * minimum and maximum monthly award and an Enabled flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PointsBonusCriteriaDetail")]
    public class PointsBonusCriteriaDetail
    {
        public int ID { get; set; }
        public int PointsBonusCriteriaHeaderID { get; set; }
        /// <summary>
        /// TierID and GroupID are nullable columns, so a row may leave either unset.
        /// </summary>
        public int? TierID { get; set; }
        public int? GroupID { get; set; }
        public int MinMonthlyAward { get; set; }
        public int MaxMonthlyAward { get; set; }
        public bool Enabled { get; set; }
        [ForeignKey("PointsBonusCriteriaHeaderID")]
        public virtual PointsBonusCriteriaHeader PointsBonusCriteriaHeader { get; set; }
    }
}
