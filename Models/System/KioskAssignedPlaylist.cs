/*
 * Maps a row of the KioskAssignedPlaylist table linking one kiosk to one playlist for an app given
 * by the Guid AppName.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskAssignedPlaylist")]
    public class KioskAssignedPlaylist
    {
        public int ID { get; set; }
        public int KioskID { get; set; }
        public Guid AppName { get; set; }
        public int PlaylistID { get; set; }
        [ForeignKey("KioskID")]
        public virtual Kiosk Kiosk { get; set; }
        [ForeignKey("PlaylistID")]
        public virtual Playlist Playlist { get; set; }
    }
}
