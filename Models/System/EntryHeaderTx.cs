/*
 * Maps a row of the EntryHeaderTx table recording an account's entries for one promotion item on
 * one transaction date. Detail rows point back here through EntryDetailTx.EntryHeaderTxID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("EntryHeaderTx")]
    public class EntryHeaderTx
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        [Required, StringLength(50)]
        public string AccountNumber { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Stored as its own column; nothing in this class derives it from the detail rows'
        /// Entries.
        /// </summary>
        public int TotalEntries { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
