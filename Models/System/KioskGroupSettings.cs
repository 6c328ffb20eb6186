/*
 * Maps a row of the KioskGroupSettings table holding per-group switches for previous, next and
 * automatic playlists, plus optional game and stand-alone types.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskGroupSettings")]
    public class KioskGroupSettings
    {
        public int ID { get; set; }
        public int KioskGroupID { get; set; }
        /// <summary>
        /// AppName is an int here but a Guid in the playlist assignment tables, so the two cannot
        /// be compared directly.
        /// </summary>
        public int AppName { get; set; }
        public int? GameType { get; set; }
        public bool PreviousPlaylistEnabled { get; set; }
        public bool NextPlaylistEnabled { get; set; }
        public bool AutoPlaylistEnabled { get; set; }
        public int? StandAloneType { get; set; }
        [ForeignKey("KioskGroupID")]
        public virtual KioskGroup KioskGroup { get; set; }
    }
}
