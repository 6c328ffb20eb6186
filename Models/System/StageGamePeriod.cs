/*
 * Entity for the StageGamePeriod table: a start and end date for one StageGame, linked through
 * StageGameID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("StageGamePeriod")]
    public class StageGamePeriod
    {
        public int ID { get; set; }
        public int StageGameID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        [ForeignKey("StageGameID")]
        public virtual StageGame StageGame { get; set; }
    }
}
