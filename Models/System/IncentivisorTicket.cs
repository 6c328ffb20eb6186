/*
 * Maps a row of the IncentivisorTicket table: a ticket issued from an entry detail for a promotion
 * item. It holds required QR and ticket values, redemption state, an optional owner, remarks, an
 * active flag and creation and update times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("IncentivisorTicket")]
    public class IncentivisorTicket
    {
        public int ID { get; set; }
        public int EntryDetailTxID { get; set; }
        public int PromotionItemID { get; set; }
        public int CreatedByID { get; set; }
        [Required]
        public string QRValue { get; set; }
        [Required]
        public string TicketValue { get; set; }
        /// <summary>
        /// IsRedeemed and the nullable RedeemedOn are separate columns, and this class does not tie
        /// one to the other.
        /// </summary>
        public bool IsRedeemed { get; set; }
        public DateTime? RedeemedOn { get; set; }
        public string TicketOwner { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool IsActive { get; set; }
        public string Remarks { get; set; }
        public DateTime? UpdatedOn { get; set; }
        [ForeignKey("EntryDetailTxID")]
        public virtual EntryDetailTx EntryDetailTx { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
