/*
 * One menu and submenu entry with four permission flags, not tied to any user.
 */
namespace GalneRo.Models
{
    public class AppAccess
    {
        public string MainMenu { get; set; }
        public string SubMenu { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }
        public bool Update { get; set; }
        public bool Delete { get; set; }
    }
}
