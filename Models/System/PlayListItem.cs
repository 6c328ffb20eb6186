/*
 * Entity for the PlayListItem table: one entry of a Playlist with an Order and a Duration, linked
 * to its playlist through PlaylistID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PlayListItem")]
    public class PlayListItem
    {
        public int ID { get; set; }
        public int PlaylistID { get; set; }
        public int FolderFileID { get; set; }
        public int Order { get; set; }
        public int Duration { get; set; }
        [ForeignKey("PlaylistID")]
        public virtual Playlist Playlist { get; set; }
    }
}
