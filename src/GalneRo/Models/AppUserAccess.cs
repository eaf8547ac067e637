/*
 * Stores one user's rights to one menu and submenu entry. It has four allow flags plus fields
 * recording who created or last changed the row and when.
 */
using System;

namespace GalneRo.Models
{
    public class AppUserAccess
    {
        public int Id { get; set; }
        // Id of the AppUser row, not its login name.
        public int UserId { get; set; }
        public string MainMenu { get; set; }
        public string SubMenu { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }
        public bool Update { get; set; }
        public bool Delete { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
