// Stand-in for Microsoft.AspNet.Identity.EntityFramework (ASP.NET Identity 2 EF store), written for
// this project from its callers; it holds only the members the project uses.
using System;
using System.Data.Entity;

namespace Microsoft.AspNet.Identity.EntityFramework
{
    /// <summary>Role storage over an EF context; used through RoleManager.</summary>
    public class RoleStore<TRole> where TRole : IdentityRole
    {
        public RoleStore(DbContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
        }

        internal DbContext Context { get; }

        internal DbSet<TRole> RoleSet => Context.Set<TRole>();
    }

    /// <summary>User storage over an EF context; used through UserManager.</summary>
    public class UserStore<TUser> where TUser : IdentityUser
    {
        public UserStore(DbContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
        }

        internal DbContext Context { get; }

        internal DbSet<TUser> UserSet => Context.Set<TUser>();

        internal DbSet<IdentityRole> RoleSet => Context.Set<IdentityRole>();

        internal DbSet<IdentityUserRole> UserRoleSet => Context.Set<IdentityUserRole>();
    }
}
