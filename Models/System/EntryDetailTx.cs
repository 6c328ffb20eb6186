/*
 * Maps a row of the EntryDetailTx table: one line of entries under an EntryHeaderTx. It has an int
 * entry type and optional int links to a prize, a source promotion item and a special day.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("EntryDetailTx")]
    public class EntryDetailTx
    {
        public int ID { get; set; }
        public int EntryHeaderTxID { get; set; }
        public int? PromotionItemPrizeID { get; set; }
        public int EntryType { get; set; }
        public int Entries { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? FromPromotionItemID { get; set; }
        public int? SpecialDayID { get; set; }
        [ForeignKey("EntryHeaderTxID")]
        public virtual EntryHeaderTx EntryHeaderTx { get; set; }
    }
}
