/*
 * Entity for the UserDeviceLock table, recording whether a user and device pair is locked and the
 * lock date, with UserID held as a string of up to 128 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("UserDeviceLock")]
    public class UserDeviceLock
    {
        public int ID { get; set; }
        [Required, StringLength(128)]
        public string UserID { get; set; }
        [Required]
        public string DeviceID { get; set; }
        public bool IsLocked { get; set; }
        public DateTime LockDate { get; set; }
    }
}
