/*
 * Entity for the RegisteredPrinter table, storing a printer's name, description, IP address, MAC
 * address and port.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("RegisteredPrinter")]
    public class RegisteredPrinter
    {
        public int ID { get; set; }
        /// <summary>
        /// Name, IPAddress and MACAddress are required but have no length limit.
        /// </summary>
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
        [Required]
        public string IPAddress { get; set; }
        [Required]
        public string MACAddress { get; set; }
        public int Port { get; set; }
    }
}
