/*
 * Maps a row of the FolderFile table. SystemFolderID is a plain int with no navigation property,
 * so the folder is looked up separately.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Models.MMS.Enumeration;

namespace Models.MMS
{
    [Table("FolderFile")]
    public class FolderFile
    {
        public int ID { get; set; }
        public int SystemFolderID { get; set; }
        [Required, StringLength(250)]
        public string FileName { get; set; }
        /// <summary>
        /// Stored as the enum's int value, so reordering the FileType members changes the meaning
        /// of stored rows.
        /// </summary>
        public FileType FileType { get; set; }
        public int Size { get; set; }
        public DateTime UploadedDate { get; set; }
    }
}
