/*
 * Maps a row of the ManualDrawTicket table: a ticket under a Guid header ID with draw, group,
 * cyclic number, platform and retailer IDs, none with a navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ManualDrawTicket")]
    public class ManualDrawTicket
    {
        public int ID { get; set; }
        public Guid TicketHeaderID { get; set; }
        public int DrawID { get; set; }
        public int GroupID { get; set; }
        public int CyclicNo { get; set; }
        public int PlatformID { get; set; }
        public int RetailerID { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Cancellation and deletion are each a flag plus a nullable date, and this class does not
        /// tie the flag to the date.
        /// </summary>
        public bool IsCancelled { get; set; }
        public DateTime? CancelledDate { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? DeletedDate { get; set; }
        public string Comment { get; set; }
    }
}
