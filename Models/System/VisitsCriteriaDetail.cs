/*
 * Entity for the VisitsCriteriaDetail table: under a VisitsCriteriaHeader, an optional tier and
 * group, a consecutive-visits flag, an optional visit count and a prize ID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("VisitsCriteriaDetail")]
    public class VisitsCriteriaDetail
    {
        public int ID { get; set; }
        public int VisitsCriteriaHeaderID { get; set; }
        public int? TierID { get; set; }
        public int? GroupID { get; set; }
        public bool IsConsecutive { get; set; }
        public int? NumberOfVisits { get; set; }
        public int PromotionItemPrizeID { get; set; }
        [ForeignKey("VisitsCriteriaHeaderID")]
        public virtual VisitsCriteriaHeader VisitsCriteriaHeader { get; set; }
    }
}
