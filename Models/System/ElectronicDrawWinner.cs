/*
 * Maps a row of the ElectronicDrawWinner table naming a winning ticket and account. The draw, the
 * group and the prize are each stored both as a Guid and as an int ID, and none has a navigation
 * property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ElectronicDrawWinner")]
    public class ElectronicDrawWinner
    {
        public int ID { get; set; }
        public Guid DrawUID { get; set; }
        public int ElectronicDrawConfigID { get; set; }
        public Guid GroupUID { get; set; }
        public int ElectronicDrawGroupID { get; set; }
        public Guid PrizeUID { get; set; }
        public int ElectronicDrawPrizeID { get; set; }
        public string TicketNumber { get; set; }
        public string AccountNumber { get; set; }
    }
}
