/*
 * Maps a row of the DragonPickConfig table for one stage game, holding ChanceHiddenProb and a
 * minimum and maximum bound as ints.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("DragonPickConfig")]
    public class DragonPickConfig
    {
        public int ID { get; set; }
        public int StageGameID { get; set; }
        public int ChanceHiddenProb { get; set; }
        public int MinWinAndDoubleDice { get; set; }
        public int MaxWinAndDoubleDice { get; set; }
        [ForeignKey("StageGameID")]
        public virtual StageGame StageGame { get; set; }
    }
}
