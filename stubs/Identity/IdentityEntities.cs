// Stand-in for Microsoft.AspNet.Identity.EntityFramework (ASP.NET Identity 2 EF store), written for
// this project from its callers; it holds only the members the project uses.
using System;
using System.Collections.Generic;

namespace Microsoft.AspNet.Identity.EntityFramework
{
    /// <summary>
    /// A user row. Mapped by IdentityDbContext to dbo.IdentityUsers; the application's derived user
    /// type gets its own table (dbo.AspNetUsers) that shares this key (table-per-type).
    /// Property order is the column order.
    /// </summary>
    public class IdentityUser
    {
        public IdentityUser()
        {
            Id = Guid.NewGuid().ToString();
            Roles = new List<IdentityUserRole>();
            Logins = new List<IdentityUserLogin>();
            Claims = new List<IdentityUserClaim>();
        }

        public string Id { get; set; }
        public string Email { get; set; }
        public bool EmailConfirmed { get; set; }
        public string PasswordHash { get; set; }
        public string SecurityStamp { get; set; }
        public string PhoneNumber { get; set; }
        public bool PhoneNumberConfirmed { get; set; }
        public bool TwoFactorEnabled { get; set; }
        public DateTime? LockoutEndDateUtc { get; set; }
        public bool LockoutEnabled { get; set; }
        public int AccessFailedCount { get; set; }
        public string UserName { get; set; }

        // Left to EF's conventions, so each of these gets an IdentityUser_Id foreign key column.
        public virtual ICollection<IdentityUserRole> Roles { get; set; }
        public virtual ICollection<IdentityUserLogin> Logins { get; set; }
        public virtual ICollection<IdentityUserClaim> Claims { get; set; }
    }

    /// <summary>A role (dbo.AspNetRoles).</summary>
    public class IdentityRole
    {
        public IdentityRole()
        {
            Id = Guid.NewGuid().ToString();
            Users = new List<IdentityUserRole>();
        }

        public IdentityRole(string roleName) : this()
        {
            Name = roleName;
        }

        public string Id { get; set; }
        public string Name { get; set; }

        /// <summary>The user links of this role; their RoleId is the foreign key.</summary>
        public virtual ICollection<IdentityUserRole> Users { get; set; }
    }

    /// <summary>Links a user to a role (dbo.AspNetUserRoles, key UserId + RoleId).</summary>
    public class IdentityUserRole
    {
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }

    /// <summary>An external login of a user (dbo.AspNetUserLogins).</summary>
    public class IdentityUserLogin
    {
        public string LoginProvider { get; set; }
        public string ProviderKey { get; set; }
        public string UserId { get; set; }
    }

    /// <summary>A claim held by a user (dbo.AspNetUserClaims).</summary>
    public class IdentityUserClaim
    {
        public int Id { get; set; }
        public string UserId { get; set; }
        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
    }
}
