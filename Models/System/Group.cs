/*
 * Maps a row of the Group table: a named set whose members are GroupMember rows keyed by account
 * number. The Name is at most 150 characters, and the row carries active and dynamic flags and
 * search criteria.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Group")]
    public class Group
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(150)]
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool DynamicGroup { get; set; }
        public string SearchCriteria { get; set; }
        public DateTime? LastUpdatedDateTime { get; set; }
        /// <summary>
        /// Non-nullable, so every group carries an expiry date.
        /// </summary>
        public DateTime ExpiryDate { get; set; }
    }
}
