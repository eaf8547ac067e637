using System;

namespace GalneRo.Models
{
    public class AppUser
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string PasswordHash { get; set; }
        public string PasswordSalt { get; set; }
        public bool IsAdmin { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        // Set by the login check: true when the user id and password matched.
        public bool isSuccss { get; set; }
    }
}
