/*
 * Maps a row of the KioskInteractionLog table: one timestamped kiosk operation with its location,
 * MAC address, sector, scanned screen, operation, type and response. It also carries free-text log
 * and info fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskInteractionLog")]
    public class KioskInteractionLog
    {
        public int ID { get; set; }
        public DateTime Timestamp { get; set; }
        public string KioskLocation { get; set; }
        public string KioskMACAddress { get; set; }
        public string OperationalSector { get; set; }
        public string ScreenScanned { get; set; }
        public string Operation { get; set; }
        public string OperationType { get; set; }
        public string Response { get; set; }
        public int? BinaryJSON { get; set; }
        public string InteractionLog { get; set; }
        public string AdditionalInfo { get; set; }
    }
}
