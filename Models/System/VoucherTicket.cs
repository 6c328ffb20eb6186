/*
 * Entity for the VoucherTicket table, tying a quantity and a Guid UID to both a PromotionItem and
 * an EntryDetailTx. Both foreign keys are non-nullable, so both links are required.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("VoucherTicket")]
    public class VoucherTicket
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        public int PromotionItemID { get; set; }
        public int EntryDetailTxID { get; set; }
        public int Quantity { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
        [ForeignKey("EntryDetailTxID")]
        public virtual EntryDetailTx EntryDetailTx { get; set; }
    }
}
