/*
 * Adds first-name and last-name columns to the identity library's user record.
 */
using Microsoft.AspNet.Identity.EntityFramework;

namespace Models.Identity
{
    public class ApplicationUser : IdentityUser
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
