/*
 * Entity for the PromotionItemMedia table, describing one media entry of a PromotionItem by type,
 * URL and thumbnail URL, with an IsDefault flag and a creation date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemMedia")]
    public class PromotionItemMedia
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(150)]
        public string Title { get; set; }
        public string Description { get; set; }
        public int PromotionItemID { get; set; }
        public string MediaType { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Nothing in this class stops several media rows of one item from all having IsDefault
        /// set.
        /// </summary>
        public bool IsDefault { get; set; }
        public string ThumbnailUrl { get; set; }
        public DateTime CreatedDate { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
