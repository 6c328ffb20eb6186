/*
 * Maps a row of the KioskGroupAssignedPlaylist table linking one kiosk group to one playlist for
 * an app given by a Guid AppName. It is the group-level counterpart of KioskAssignedPlaylist.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskGroupAssignedPlaylist")]
    public class KioskGroupAssignedPlaylist
    {
        public int ID { get; set; }
        public Guid AppName { get; set; }
        public int KioskGroupID { get; set; }
        public int PlaylistID { get; set; }
        [ForeignKey("KioskGroupID")]
        public virtual KioskGroup KioskGroup { get; set; }
        [ForeignKey("PlaylistID")]
        public virtual Playlist Playlist { get; set; }
    }
}
