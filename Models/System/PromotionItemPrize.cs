/*
 * Entity for the PromotionItemPrize table: one prize of a PromotionItem with its odds settings,
 * price and cost, frequency and stock counters, and payment options.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemPrize")]
    public class PromotionItemPrize
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        public int PromotionItemID { get; set; }
        [Required, StringLength(250)]
        public string Name { get; set; }
        public int Odds { get; set; }
        /// <summary>
        /// Price and Cost are decimal while PaymentValue is float, so C# needs an explicit
        /// conversion wherever they are mixed in arithmetic.
        /// </summary>
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public int? Frequency { get; set; }
        public int? RemainFreq { get; set; }
        public int? OddsMin { get; set; }
        public int? OddsMax { get; set; }
        public int? ExtraOdds { get; set; }
        /// <summary>
        /// An int rather than a bool, unlike the other flag-like fields in this class.
        /// </summary>
        public int IsDefault { get; set; }
        public int? ExtraProb { get; set; }
        public Guid? DefaultGiveAway { get; set; }
        public int? CurrentStock { get; set; }
        public bool PrintAtKiosk { get; set; }
        public bool CanMakePayment { get; set; }
        public int PaymentType { get; set; }
        public int PaymentDistributionType { get; set; }
        public float PaymentValue { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
