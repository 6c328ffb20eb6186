/*
 * Maps a row of the EntryInjection table recording a batch of entries added to a promotion item.
 * It holds who entered them, remarks, an active flag and an optional update time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("EntryInjection")]
    public class EntryInjection
    {
        public int ID { get; set; }
        [Required]
        public string InjectionNumber { get; set; }
        public int PromotionItemID { get; set; }
        /// <summary>
        /// IsEntered is a non-nullable DateTime, so every row carries a value.
        /// </summary>
        public DateTime IsEntered { get; set; }
        [Required]
        public string RemarksEntry { get; set; }
        public int TotalEntries { get; set; }
        public int CreatedByID { get; set; }
        public bool IsActive { get; set; }
        public DateTime? UpdatedOn { get; set; }
        [Required]
        public string EnteredBy { get; set; }
    }
}
