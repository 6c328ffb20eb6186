// Stand-in for Microsoft.AspNet.Identity.Core (ASP.NET Identity 2), written for this project from
// its callers; it holds only the members the project uses.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.AspNet.Identity.EntityFramework;

namespace Microsoft.AspNet.Identity
{
    /// <summary>The outcome of a manager operation.</summary>
    public class IdentityResult
    {
        private static readonly IdentityResult SuccessResult = new IdentityResult(true, new string[0]);

        private IdentityResult(bool succeeded, IEnumerable<string> errors)
        {
            Succeeded = succeeded;
            Errors = errors.ToList().AsReadOnly();
        }

        public bool Succeeded { get; }

        public IEnumerable<string> Errors { get; }

        public static IdentityResult Success => SuccessResult;

        public static IdentityResult Failed(params string[] errors)
        {
            return new IdentityResult(false, errors ?? new string[0]);
        }
    }

    /// <summary>Creates roles; each call saves the context of its store.</summary>
    public class RoleManager<TRole> where TRole : IdentityRole
    {
        private readonly RoleStore<TRole> store;

        public RoleManager(RoleStore<TRole> store)
        {
            this.store = store ?? throw new ArgumentNullException(nameof(store));
        }

        public IQueryable<TRole> Roles => store.RoleSet;

        /// <summary>Adds and saves the role. A blank name or a name already in use is refused.</summary>
        public IdentityResult Create(TRole role)
        {
            if (role == null)
            {
                throw new ArgumentNullException(nameof(role));
            }
            if (string.IsNullOrWhiteSpace(role.Name))
            {
                return IdentityResult.Failed("Name cannot be null or empty.");
            }
            string name = role.Name;
            // Roles of any type share one table, so the name is checked across all of them,
            // including ones added to the context but not saved yet.
            var roles = store.Context.Set<IdentityRole>();
            bool taken = roles.Local.Any(r => !ReferenceEquals(r, role) && string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase))
                || roles.Any(r => r.Name == name && r.Id != role.Id);
            if (taken)
            {
                return IdentityResult.Failed("Name " + name + " is already taken.");
            }
            store.RoleSet.Add(role);
            store.Context.SaveChanges();
            return IdentityResult.Success;
        }
    }

    /// <summary>Creates users and assigns roles; each call saves the context of its store.</summary>
    public class UserManager<TUser> where TUser : IdentityUser
    {
        private readonly UserStore<TUser> store;

        public UserManager(UserStore<TUser> store)
        {
            this.store = store ?? throw new ArgumentNullException(nameof(store));
        }

        /// <summary>
        /// Stores the user with a salted PBKDF2 hash of the password (never the password itself)
        /// and a new security stamp, then saves. A blank or taken user name is refused and nothing is
        /// added.
        /// </summary>
        public IdentityResult Create(TUser user, string password)
        {
            if (user == null)
            {
                throw new ArgumentNullException(nameof(user));
            }
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            if (string.IsNullOrWhiteSpace(user.UserName))
            {
                return IdentityResult.Failed("Name cannot be null or empty.");
            }
            string userName = user.UserName;
            // Every user type lives in the IdentityUser set, so names are unique across all of them.
            var users = store.Context.Set<IdentityUser>();
            bool taken = users.Local.Any(u => !ReferenceEquals(u, user) && string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase))
                || users.Any(u => u.UserName == userName && u.Id != user.Id);
            if (taken)
            {
                return IdentityResult.Failed("Name " + userName + " is already taken.");
            }
            if (string.IsNullOrEmpty(user.Id))
            {
                user.Id = Guid.NewGuid().ToString();
            }
            user.PasswordHash = PasswordHasher.HashPassword(password);
            user.SecurityStamp = Guid.NewGuid().ToString();
            store.UserSet.Add(user);
            store.Context.SaveChanges();
            return IdentityResult.Success;
        }

        /// <summary>
        /// Links the user to the role with that name and saves. Fails if either is not found or
        /// the user already has the role.
        /// </summary>
        public IdentityResult AddToRole(string userId, string roleName)
        {
            if (string.IsNullOrWhiteSpace(roleName))
            {
                return IdentityResult.Failed("Role name cannot be null or empty.");
            }
            TUser user = userId == null ? null : store.UserSet.Find(userId);
            if (user == null)
            {
                return IdentityResult.Failed("UserId not found.");
            }
            IdentityRole role = store.RoleSet.Local.FirstOrDefault(r => string.Equals(r.Name, roleName, StringComparison.OrdinalIgnoreCase))
                ?? store.RoleSet.FirstOrDefault(r => r.Name == roleName);
            if (role == null)
            {
                return IdentityResult.Failed("Role " + roleName + " does not exist.");
            }
            string roleId = role.Id;
            bool already = store.UserRoleSet.Local.Any(ur => ur.UserId == userId && ur.RoleId == roleId)
                || store.UserRoleSet.Any(ur => ur.UserId == userId && ur.RoleId == roleId);
            if (already)
            {
                return IdentityResult.Failed("User already in role.");
            }
            // Added through the user's Roles collection so the link's IdentityUser_Id is set too.
            user.Roles.Add(new IdentityUserRole { UserId = user.Id, RoleId = roleId });
            store.Context.SaveChanges();
            return IdentityResult.Success;
        }
    }

    /// <summary>
    /// Salted PBKDF2 (HMAC-SHA256) password hashes. Stored as Base64 of: format byte 0x01,
    /// iteration count (4 bytes, big-endian), 16-byte salt, 32-byte derived key.
    /// </summary>
    internal static class PasswordHasher
    {
        internal const byte FormatMarker = 0x01;
        internal const int Iterations = 100000;
        internal const int SaltSize = 16;
        internal const int KeySize = 32;

        internal static string HashPassword(string password)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            byte[] key = Rfc2898DeriveBytes.Pbkdf2(password, salt, Iterations, HashAlgorithmName.SHA256, KeySize);
            byte[] output = new byte[1 + 4 + SaltSize + KeySize];
            output[0] = FormatMarker;
            BinaryPrimitives.WriteInt32BigEndian(output.AsSpan(1, 4), Iterations);
            Buffer.BlockCopy(salt, 0, output, 5, SaltSize);
            Buffer.BlockCopy(key, 0, output, 5 + SaltSize, KeySize);
            return Convert.ToBase64String(output);
        }
    }
}
