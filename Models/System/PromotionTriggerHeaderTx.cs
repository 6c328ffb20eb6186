/*
 * Entity for the PromotionTriggerHeaderTx table: a header with user and audit IDs, event counts,
 * and from, to and expiry dates. PromotionTriggerTx and PromotionTriggerQualifiedTx rows carry its
 * key in their TriggerHeaderId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionTriggerHeaderTx")]
    public class PromotionTriggerHeaderTx
    {
        /// <summary>
        /// Named Id rather than ID, which EF's key convention also accepts.
        /// </summary>
        public int Id { get; set; }
        public DateTime DatePromoted { get; set; }
        public int PromotedById { get; set; }
        public int AppUserId { get; set; }
        public string Username { get; set; }
        public string Fullname { get; set; }
        public int EventCount { get; set; }
        public int EventsQualifiedQty { get; set; }
        public int CreatedById { get; set; }
        public int ModifiedById { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime ExpDate { get; set; }
        public string Remarks { get; set; }
    }
}
