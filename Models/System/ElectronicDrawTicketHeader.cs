/*
 * Maps a row of the ElectronicDrawTicketHeader table holding, for a promotion item, the last
 * ticket number recorded, alongside a Guid UID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ElectronicDrawTicketHeader")]
    public class ElectronicDrawTicketHeader
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        public int PromotionItemID { get; set; }
        public int LastTicketNumber { get; set; }
    }
}
