/*
 * Maps prize rows, grouped by GroupID and each with a Multiplier, under one DragonPickConfig. With
 * no Table attribute, the table name follows the context's conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    public class DragonPickPrize
    {
        public int ID { get; set; }
        public int DragonPickConfigID { get; set; }
        public int GroupID { get; set; }
        public int PrizeID { get; set; }
        public int Multiplier { get; set; }
        [ForeignKey("DragonPickConfigID")]
        public virtual DragonPickConfig DragonPickConfig { get; set; }
    }
}
