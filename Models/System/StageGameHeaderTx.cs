/*
 * Entity for the StageGameHeaderTx table: a record with stage game, user, win flag, game name,
 * currency, session and consumer key values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("StageGameHeaderTx")]
    public class StageGameHeaderTx
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not create this Guid key, so the
        /// caller must set ID before inserting.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ID { get; set; }
        public int StageGameID { get; set; }
        public int UserID { get; set; }
        public bool IsWin { get; set; }
        [Required]
        public string GameName { get; set; }
        [Required]
        public string CurrencyDescr { get; set; }
        public DateTime CreateDate { get; set; }
        [Required]
        public string SessionId { get; set; }
        [Required]
        public string OauthConsumerKey { get; set; }
    }
}
