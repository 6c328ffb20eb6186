// Stand-in for Microsoft.AspNet.Identity.EntityFramework (ASP.NET Identity 2 EF store), written for
// this project from its callers; it holds only the members the project uses.
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;

namespace Microsoft.AspNet.Identity.EntityFramework
{
    /// <summary>
    /// A DbContext that carries the Identity tables. IdentityUser is mapped as an entity of its own
    /// (dbo.IdentityUsers) and TUser as a table-per-type child of it (dbo.AspNetUsers).
    /// </summary>
    public class IdentityDbContext<TUser> : DbContext where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        public virtual IDbSet<TUser> Users { get; set; }

        public virtual IDbSet<IdentityRole> Roles { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            if (modelBuilder == null)
            {
                throw new ArgumentNullException(nameof(modelBuilder));
            }

            // Base user: EF's default (pluralized) table name, dbo.IdentityUsers.
            var user = modelBuilder.Entity<IdentityUser>();
            user.HasKey(u => u.Id);
            user.Property(u => u.Id).HasMaxLength(128);
            user.Property(u => u.Email).HasMaxLength(256);
            user.Property(u => u.UserName)
                .IsRequired()
                .HasMaxLength(256)
                .HasColumnAnnotation(IndexAnnotation.AnnotationName,
                    new IndexAnnotation(new IndexAttribute("UserNameIndex") { IsUnique = true }));
            // Roles, Logins and Claims stay with EF's conventions (IdentityUser_Id columns).

            if (typeof(TUser) != typeof(IdentityUser))
            {
                // The application's user type: its own table sharing the key (table-per-type).
                modelBuilder.Entity<TUser>().ToTable("AspNetUsers");
            }

            var role = modelBuilder.Entity<IdentityRole>().ToTable("AspNetRoles");
            role.HasKey(r => r.Id);
            role.Property(r => r.Id).HasMaxLength(128);
            role.Property(r => r.Name)
                .IsRequired()
                .HasMaxLength(256)
                .HasColumnAnnotation(IndexAnnotation.AnnotationName,
                    new IndexAnnotation(new IndexAttribute("RoleNameIndex") { IsUnique = true }));
            role.HasMany(r => r.Users).WithRequired().HasForeignKey(ur => ur.RoleId);

            var userRole = modelBuilder.Entity<IdentityUserRole>().ToTable("AspNetUserRoles");
            userRole.HasKey(ur => new { ur.UserId, ur.RoleId });
            userRole.Property(ur => ur.UserId).HasMaxLength(128);
            userRole.Property(ur => ur.RoleId).HasMaxLength(128);

            var login = modelBuilder.Entity<IdentityUserLogin>().ToTable("AspNetUserLogins");
            login.HasKey(l => new { l.LoginProvider, l.ProviderKey, l.UserId });
            login.Property(l => l.LoginProvider).HasMaxLength(128);
            login.Property(l => l.ProviderKey).HasMaxLength(128);
            login.Property(l => l.UserId).HasMaxLength(128);

            var claim = modelBuilder.Entity<IdentityUserClaim>().ToTable("AspNetUserClaims");
            claim.HasKey(c => c.Id);

            base.OnModelCreating(modelBuilder);
        }
    }
}
