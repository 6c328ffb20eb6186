/*
 * Entity for the StageGame table: a row tied to one Game through GameID, with a title, URL, bet
 * range, games per group and flags. StageGamePeriod and StageGamePrize rows refer to it by
 * StageGameID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("StageGame")]
    public class StageGame
    {
        public int ID { get; set; }
        public int GameID { get; set; }
        [Required, StringLength(150)]
        public string Title { get; set; }
        [Required]
        public string URL { get; set; }
        public int MinBetAmount { get; set; }
        public int MaxBetAmount { get; set; }
        public int GamesPerGroup { get; set; }
        public bool IsActive { get; set; }
        public string RestrictedRoutes { get; set; }
        public bool IsPublishedAsJson { get; set; }
        [ForeignKey("GameID")]
        public virtual Game Game { get; set; }
    }
}
