/*
 * Entity for the StageGamePrize table: a prize group of a StageGame with the same odds, price,
 * cost, frequency and default fields as PromotionItemPrize.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("StageGamePrize")]
    public class StageGamePrize
    {
        public int ID { get; set; }
        public int StageGameID { get; set; }
        /// <summary>
        /// A Guid with no navigation property, unlike the int GroupID fields elsewhere in these
        /// models.
        /// </summary>
        public Guid GroupID { get; set; }
        [Required, StringLength(250)]
        public string GroupName { get; set; }
        public int Odds { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public int? Frequency { get; set; }
        public int? RemainFreq { get; set; }
        public int? OddsMin { get; set; }
        public int? OddsMax { get; set; }
        public int? ExtraOdds { get; set; }
        public int IsDefault { get; set; }
        public int? ExtraProb { get; set; }
        public Guid? DefaultGiveAway { get; set; }
        [ForeignKey("StageGameID")]
        public virtual StageGame StageGame { get; set; }
    }
}
