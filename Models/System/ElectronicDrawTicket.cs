/*
 * Maps a row of the ElectronicDrawTicket table: a block of ticket numbers issued for an entry
 * detail on a promotion item, with flags for cancelled and won.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ElectronicDrawTicket")]
    public class ElectronicDrawTicket
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        public int PromotionItemID { get; set; }
        public int EntryDetailTxID { get; set; }
        public DateTime IssueDateTime { get; set; }
        /// <summary>
        /// The start, the end and TicketCount are separate columns; this class does not keep them
        /// consistent.
        /// </summary>
        public int StartTicketNumber { get; set; }
        public int EndTicketNumber { get; set; }
        public int TicketCount { get; set; }
        public bool Cancelled { get; set; }
        public bool Won { get; set; }
    }
}
