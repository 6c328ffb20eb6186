/*
 * Entity for the ScheduledBonusCriteriaDetail table: one row under a ScheduledBonusCriteriaHeader
 * with link-achieved flags, award-date flags, two DateTime columns, a purchase amount and an
 * optional points value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ScheduledBonusCriteriaDetail")]
    public class ScheduledBonusCriteriaDetail
    {
        public int ID { get; set; }
        public int ScheduledBonusCriteriaHeaderID { get; set; }
        /// <summary>
        /// These two flags repeat the columns of the same name on ScheduledBonusCriteriaHeader, so
        /// each detail row keeps its own copy.
        /// </summary>
        public bool IsBuyLinkAchieved { get; set; }
        public bool IsPointsLinkAchieved { get; set; }
        public bool AwardBuyFirstTimeTranDate { get; set; }
        public bool AwardVirginTranDate { get; set; }
        public bool AwardNewMemberTranDate { get; set; }
        public bool AwardReinstateTranDate { get; set; }
        public bool AwardParentTranDate { get; set; }
        public bool AwardEnrollTranDate { get; set; }
        public DateTime FirstName { get; set; }
        public DateTime LastName { get; set; }
        public int PurchaseAmount { get; set; }
        public int? PointsAwarded { get; set; }
        [ForeignKey("ScheduledBonusCriteriaHeaderID")]
        public virtual ScheduledBonusCriteriaHeader ScheduledBonusCriteriaHeader { get; set; }
    }
}
