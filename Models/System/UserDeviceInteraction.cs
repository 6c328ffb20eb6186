/*
 * Entity for the UserDeviceInteraction table, logging an Action string by a user on a device with
 * its date. UserID is a string of up to 128 characters, the same width as TicketTX.UserID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("UserDeviceInteraction")]
    public class UserDeviceInteraction
    {
        public int ID { get; set; }
        [Required, StringLength(128)]
        public string UserID { get; set; }
        [Required]
        public string DeviceID { get; set; }
        public string Action { get; set; }
        public DateTime InteractionDate { get; set; }
    }
}
