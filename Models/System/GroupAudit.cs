/*
 * Maps a row of the GroupAudit table recording an int user ID, a time, a state string and two int
 * columns named To and For.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("GroupAudit")]
    public class GroupAudit
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public DateTime When { get; set; }
        public string State { get; set; }
        public int To { get; set; }
        public int For { get; set; }
    }
}
