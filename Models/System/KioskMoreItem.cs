
/*
 * Holds a titled, coloured item with flags for whether it shows on the login screen and on the
 * kiosk.
 */
namespace Models.System
{
    public class KioskMoreItem
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Colour { get; set; }
        public bool ShowOnLogin { get; set; }
        public bool ShowOnKiosk { get; set; }
    }
}
