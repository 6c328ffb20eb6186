/*
 * Holds one controller and action pair with a token, an optional UniqueID and the times it was
 * entered and exited.
 */
using System;

namespace Models.System
{
    public class KioskInteraction
    {
        public int ID { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public string Token { get; set; }
        public int? UniqueID { get; set; }
        public DateTime EnteredOn { get; set; }
        public DateTime ExitedOn { get; set; }
    }
}
