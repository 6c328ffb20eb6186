/*
 * These tests run through DbHelper, DataService and DbContext against the single database of
 * DatabaseFixture. Nothing resets that database between tests, and xUnit picks their order. So
 * each test either asserts only on seeded counts that every test leaves or restores, or works with
 * rows it adds under its own names. Raw SQL through DatabaseFixture.Execute changes rows behind
 * DataService, which shows whether a read came from the cache or from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CachingLayer;
using DataAccess.Context;
using DataAccess.DataSource.Repo;
using Models.System;
using Xunit;
using static Backend.Tests.DatabaseFixture;

namespace Backend.Tests
{
    /// <summary>
    /// One test for each thing the library offers, through DbHelper and DataService as a host uses them.
    /// </summary>
    [Collection("database")]
    public class LibraryTests
    {
        private readonly DatabaseFixture fixture;

        public LibraryTests(DatabaseFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// EF's __MigrationHistory holds one row per applied migration, so 66 means all migrations
        /// ran.
        /// </summary>
        private static int MigrationsApplied(DbContext context) =>
            context.Database.SqlQuery<int>("SELECT COUNT(*) FROM __MigrationHistory").Single();

        [Fact]
        public void NewDatabase_IsMigratedAndSeeded()
        {
            using (var context = new DbContext())
            {
                Assert.Equal(66, MigrationsApplied(context));
                // There are 25 seeded features and one permission per feature for each of the 4
                // roles, so each role count below is 25 (100 in all).
                Assert.Equal(25, context.Feature.Count());
                Assert.Equal(new[] { "Admin", "Authorisor", "Creator", "General" }, context.Roles.Select(r => r.Name).OrderBy(n => n).ToArray());
                foreach (var role in context.Roles.ToList())
                    Assert.Equal(25, context.Permission.Count(p => p.RoleID == role.Id));
                Assert.Equal(4, context.Game.Count());

                var admin = context.Users.Single(u => u.Email == AdminEmail);
                Assert.Equal("Admin", context.Roles.Find(admin.Roles.Single().RoleId).Name);
                Assert.False(string.IsNullOrEmpty(admin.PasswordHash));
                // A stored hash that lacks the plain seed password shows the password was hashed
                // before saving.
                Assert.DoesNotContain("Pass@123", admin.PasswordHash);
            }
        }

        [Fact]
        public void ExistingDatabase_IsMigratedAndGetsOnlyWhatIsMissing()
        {
            using (var context = new DbContext())
            {
                // Removing PickABox and its permissions makes an existing database that lacks one
                // seeded feature.
                var feature = context.Feature.Single(f => f.Name == "PickABox");
                context.Permission.RemoveRange(context.Permission.Where(p => p.FeatureID == feature.ID));
                context.Feature.Remove(feature);
                context.SaveChanges();
            }

            // On an existing database there are no migrations left, so this second run only seeds
            // what is missing.
            DbHelper.CreateAndUpdateDB();

            using (var context = new DbContext())
            {
                Assert.Equal(66, MigrationsApplied(context));
                Assert.Equal(25, context.Feature.Count());
                var feature = context.Feature.Single(f => f.Name == "PickABox");
                foreach (var role in context.Roles.ToList())
                    Assert.True(context.Permission.Any(p => p.RoleID == role.Id && p.FeatureID == feature.ID && p.CanEvent && p.CanRedeem), role.Name);
                // Roles, games and users are unchanged, so the rerun added nothing twice.
                Assert.Equal(4, context.Roles.Count());
                Assert.Equal(4, context.Game.Count());
                Assert.Equal(1, context.Users.Count());
            }
        }

        [Fact]
        public async Task AuditedSaves_WriteEntriesForAKnownUserOnly()
        {
            // A context built with the admin's id audits its saves; both the sync and async
            // SaveChanges paths are checked.
            using (var context = new DbContext(fixture.AdminId))
            {
                context.Site.Add(NewSite("Audited sync"));
                Assert.Equal(1, context.SaveChanges());
                context.Site.Add(NewSite("Audited async"));
                Assert.Equal(1, await context.SaveChangesAsync());
            }

            int total;
            using (var context = new DbContext())
            {
                // Filtering on the admin's id and on Site ignores sites that other tests add
                // without a user.
                var entries = context.AuditEntries.Where(e => e.UserID == fixture.AdminId && e.EntityTypeName == "Site").ToList();
                Assert.Equal(2, entries.Count);
                Assert.All(entries, e => Assert.Equal(AdminEmail, e.CreatedBy));
                foreach (var entry in entries)
                {
                    var properties = context.AuditEntryProperties.Where(p => p.AuditEntryID == entry.AuditEntryID).ToList();
                    Assert.Contains(properties, p => p.PropertyName == "Name" && p.NewValue.StartsWith("Audited"));
                    // An ID value other than "0" shows the entry was written after the insert got
                    // its generated key.
                    Assert.Contains(properties, p => p.PropertyName == "ID" && p.NewValue != "0");
                }
                total = context.AuditEntries.Count();
            }

            // An id with no matching user and a context with no user should both save without
            // writing any audit entry, which the comparison with total checks.
            using (var context = new DbContext("no-such-user"))
            {
                context.Site.Add(NewSite("Unknown user"));
                Assert.Equal(1, await context.SaveChangesAsync());
            }
            using (var context = new DbContext())
            {
                context.Site.Add(NewSite("No user"));
                Assert.Equal(1, context.SaveChanges());
                Assert.Equal(total, context.AuditEntries.Count());
            }
        }

        [Fact]
        public void DataService_AddsReadsUpdatesAndDeletes()
        {
            using (var data = NewData())
            {
                // Each repository call below goes through one DataService, so this part checks the
                // repository's own add, read, update and delete.
                Assert.True(data.Site.TestConnection());
                var site = data.Site.Add(NewSite("Repo"));
                Assert.True(site.ID > 0);
                Assert.Equal("Repo", data.Site.Get(site.ID).Name);
                Assert.Equal(site.ID, data.Site.Find(s => s.Name == "Repo").Single().ID);
                Assert.Equal(site.ID, data.Site.First(s => s.Name == "Repo").ID);

                site.Name = "Repo updated";
                Assert.True(data.Site.Update(site));
                var other = data.Site.AddOrUpdate(NewSite("Repo other"));
                // AddOrUpdate on a new site (ID 0) inserts it, so it gets a larger generated ID
                // than the earlier site.
                Assert.True(other.ID > site.ID);

                Assert.True(data.Site.Delete(site));
                Assert.True(data.Site.Delete(other));
            }
            // The DateTime is written through one DataService and read through another, so
            // ExitedOn must come back from the database equal to the value written.
            var exit = new DateTime(2026, 1, 2, 3, 4, 5);
            using (var data = NewData())
                Assert.NotNull(data.KioskInteraction.Add(new KioskInteraction { Controller = "Repo", EnteredOn = exit.AddMinutes(-5), ExitedOn = exit }));
            using (var data = NewData())
            {
                // Both deletes reached the database, so no "Repo" site is left.
                Assert.Empty(data.Site.Find(s => s.Name.StartsWith("Repo")));
                Assert.Equal(exit, data.KioskInteraction.First(k => k.Controller == "Repo").ExitedOn);
            }
        }

        [Fact]
        public void EveryRepository_ReadsItsTable()
        {
            using (var data = NewData())
            {
                // Reflection finds every DataService property of type IRepository<T> and calls
                // GetAll on each. A failure names the property whose table could not be read.
                foreach (var property in data.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IRepository<>)))
                {
                    var repository = property.GetValue(data);
                    Assert.True(property.PropertyType.GetMethod("GetAll").Invoke(repository, null) != null, property.Name + " could not read its table");
                }
            }
        }

        [Fact]
        public void SqlListAndSqlSingle_MapRows()
        {
            using (var data = NewData())
            {
                Assert.Equal(25, data.Feature.SqlSingle<int>("SELECT COUNT(*) FROM Features"));
                // A query that returns no row gives 0 for int, the type's default.
                Assert.Equal(0, data.Feature.SqlSingle<int>("SELECT ID FROM Features WHERE Name = 'none'"));
                var names = data.Feature.SqlList<string>("SELECT Name FROM Features ORDER BY Name").ToList();
                Assert.Equal(25, names.Count);
                // Ascending order by name puts "Areas" first among the 25 seeded features.
                Assert.Equal("Areas", names[0]);
            }
        }

        [Fact]
        public void Cache_ServesListedTypesUntilAWriteDropsTheEntry()
        {
            // The first caching instance is switched on for this test and switched off in finally,
            // so other tests keep reading uncached.
            var settings = SingletonCacheInstance.CacheInstance.Configuration.CachingInstances[0];
            int tierId, siteId;
            settings.SystemObjectCache = true;
            try
            {
                using (var data = NewData())
                {
                    tierId = data.Tier.Add(new Tier { UID = Guid.NewGuid(), Name = "Cached" }).ID;
                    data.Tier.GetAll();
                    siteId = data.Site.Add(NewSite("Uncached")).ID;
                }
                // These updates go past the repositories and their cache straight to the database.
                Execute($"UPDATE Tier SET Name = 'Behind' WHERE ID = {tierId}");
                Execute($"UPDATE Site SET Name = 'Changed' WHERE ID = {siteId}");
                using (var data = NewData())
                {
                    // Tier still reads "Cached" because its record and list are served from the
                    // cache; Site reads "Changed" because it is not cached.
                    Assert.Equal("Cached", data.Tier.Get(tierId).Name);
                    Assert.Equal("Cached", data.Tier.GetAll().Single(t => t.ID == tierId).Name);
                    Assert.Equal("Changed", data.Site.Get(siteId).Name);
                }

                using (var data = NewData())
                    Assert.True(data.Tier.Update(new Tier { ID = tierId, UID = Guid.NewGuid(), Name = "Updated" }));
                using (var data = NewData())
                {
                    Assert.Equal("Updated", data.Tier.GetAll().Single(t => t.ID == tierId).Name);
                    Assert.Equal("Updated", data.Tier.Get(tierId).Name);
                }

                // AddRange drops the cached list, SoftDelete and DeleteRange the list and the record.
                var range = new List<Tier> { new Tier { UID = Guid.NewGuid(), Name = "Range" } };
                using (var data = NewData())
                    Assert.True(data.Tier.AddRange(range));
                using (var data = NewData())
                {
                    Assert.Contains(data.Tier.GetAll(), t => t.ID == range[0].ID);
                    // This Get puts the record in the cache, so SoftDelete must drop a cached
                    // record as well as the list.
                    data.Tier.Get(range[0].ID);
                }
                using (var data = NewData())
                    Assert.True(data.Tier.SoftDelete(new Tier { ID = range[0].ID, UID = range[0].UID, Name = "Range soft" }, t => true));
                using (var data = NewData())
                {
                    Assert.Equal("Range soft", data.Tier.Get(range[0].ID).Name);
                    Assert.Equal("Range soft", data.Tier.GetAll().Single(t => t.ID == range[0].ID).Name);
                    Assert.True(data.Tier.DeleteRange(data.Tier.Find(t => t.ID == range[0].ID).ToList()));
                }
                using (var data = NewData())
                {
                    // After DeleteRange, Get returns null and GetAll lacks the row, so neither
                    // read was served from a stale entry.
                    Assert.Null(data.Tier.Get(range[0].ID));
                    Assert.DoesNotContain(data.Tier.GetAll(), t => t.ID == range[0].ID);
                }
            }
            finally
            {
                settings.SystemObjectCache = false;
            }

            // With the cache off, a raw SQL change shows at once in both Get and GetAll.
            Execute($"UPDATE Tier SET Name = 'Off' WHERE ID = {tierId}");
            using (var data = NewData())
            {
                Assert.Equal("Off", data.Tier.Get(tierId).Name);
                Assert.Equal("Off", data.Tier.GetAll().Single(t => t.ID == tierId).Name);
            }
        }
    }
}
