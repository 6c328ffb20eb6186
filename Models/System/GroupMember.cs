/*
 * Maps a row of the GroupMember table placing one account number, required and at most 50
 * characters, in a Group, with the date it was added.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("GroupMember")]
    public class GroupMember
    {
        public int ID { get; set; }
        public int GroupID { get; set; }
        [Required, StringLength(50)]
        public string AccountNumber { get; set; }
        public DateTime DateAdded { get; set; }
        [ForeignKey("GroupID")]
        public virtual Group Group { get; set; }
    }
}
