/*
 * Maps a row of the Bonus_PaymentTx table recording a bonus-point payment entry. It declares no
 * navigation properties, so every link is a plain ID or string column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Bonus_PaymentTx")]
    public class Bonus_PaymentTx
    {
        public int ID { get; set; }
        /// <summary>
        /// ParticipantID, UserId and PaymentUserId are the only required strings; the other strings
        /// may be null.
        /// </summary>
        [Required]
        public string ParticipantID { get; set; }
        [Required]
        public string UserId { get; set; }
        [Required]
        public string PaymentUserId { get; set; }
        public int BonusPoint { get; set; }
        /// <summary>
        /// CreatedOn and CreatedAt are separate nullable columns; nothing here keeps them in step.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        public string PlayerPlatform { get; set; }
        public int ItemId { get; set; }
        public int? GetBonusPoint { get; set; }
        public int? RunningTotal { get; set; }
        public string PaymentDistributionType { get; set; }
        public string PaymentType { get; set; }
        /// <summary>
        /// PaidAmount is a double, so it maps to a floating-point column rather than a decimal one.
        /// </summary>
        public double PaidAmount { get; set; }
        public int PaymentCampaignId { get; set; }
        public int RefundCampaignId { get; set; }
        public int MachineLevel { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string Username { get; set; }
        public string HeaderId { get; set; }
        public string CampaignName { get; set; }
        public string MachineNo { get; set; }
        public string EncryptedToken { get; set; }
    }
}
