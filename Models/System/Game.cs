/*
 * Maps a game record with a name, routes, a type and two flags. With no Table attribute, its table
 * name follows the context's conventions.
 */
using System.ComponentModel.DataAnnotations;
using Models.System.Enumerations;

namespace Models.System
{
    public class Game
    {
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// Reordering the PromotionItemType members would change the meaning of stored values.
        /// </summary>
        public PromotionItemType Type { get; set; }
        public string StageRoute { get; set; }
        public bool Promotional { get; set; }
        public bool Stage { get; set; }
    }
}
