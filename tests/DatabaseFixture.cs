/*
 * Every test in the "database" collection shares this fixture. It deletes the configured database
 * and then rebuilds and seeds it through DbHelper.CreateAndUpdateDB. It then records the seeded
 * admin's user id. The assembly-wide CollectionBehavior attribute makes tests run one at a time,
 * because all of them use the same database file.
 */
using System;
using System.Linq;
using DataAccess.Context;
using DataAccess.DataSource;
using Models.System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// One SQLite database for the test run (the DefaultConnection of App.config), made new through
    /// DbHelper.CreateAndUpdateDB as a host would on its first start.
    /// </summary>
    public class DatabaseFixture
    {
        public const string AdminEmail = "admin@velmero.example";

        public string AdminId { get; }

        public DatabaseFixture()
        {
            // Deleting first means CreateAndUpdateDB takes its path for a missing database, as on
            // a host's first start.
            using (var context = new DbContext())
                context.Database.Delete();
            DbHelper.CreateAndUpdateDB();
            using (var context = new DbContext())
                AdminId = context.Users.Single(u => u.Email == AdminEmail).Id;
        }

        /// <summary>
        /// The userId goes to DbContext; with null, the context has no user.
        /// </summary>
        public static DataService NewData(string userId = null) => new DataService(new DbContext(userId));

        public static Site NewSite(string name) =>
            new Site { UID = Guid.NewGuid(), Name = name, ProviderAddress = "localhost", SecondaryProviderAddress = "localhost" };

        public static void Execute(string sql)
        {
            using (var context = new DbContext())
                context.Database.ExecuteSqlCommand(sql);
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
