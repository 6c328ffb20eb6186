/*
 * Maps a row of the DragonPickTx table recording one chosen slot and one prize within a stage game
 * header transaction. That header transaction is keyed by a Guid rather than an int.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("DragonPickTx")]
    public class DragonPickTx
    {
        public int ID { get; set; }
        public Guid StageGameHeaderTxID { get; set; }
        public int StageGamePrizeID { get; set; }
        public int ChosenSlot { get; set; }
        /// <summary>
        /// IsDoubleAttempt is an int, not a bool.
        /// </summary>
        public int IsDoubleAttempt { get; set; }
        public DateTime CreateDate { get; set; }
        [ForeignKey("StageGameHeaderTxID")]
        public virtual StageGameHeaderTx StageGameHeaderTx { get; set; }
    }
}
