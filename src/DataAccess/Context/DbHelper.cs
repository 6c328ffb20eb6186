/*
 * Opens a context and brings the database to a usable state before seeding it. A missing database
 * is created directly, while an existing one is migrated to the latest version. The seed runs in
 * both cases, so it must be safe to repeat.
 */
using DataAccess.Migrations;
using System.Data.Entity;

namespace DataAccess.Context
{
    public class DbHelper
    {
        public static void CreateAndUpdateDB()
        {
            // Database initializer
            using var context = new DbContext();

            var migrator = new Incenti5DbMigrator();

            // if does not exist, creates and initializes database context
            if (!context.Database.Exists())
            {
                context.Database.CreateIfNotExists();
                DataSeed.RunSeedData(context);
            }
            else
            {
                // updates the database with migrations
                migrator.InitializeDatabase(context);
                DataSeed.RunSeedData(context);
            }
        }
    }

    /// <summary>
    /// Migrates to the latest version defined by the migrations Configuration class; its override
    /// only calls the base initializer.
    /// </summary>
    class Incenti5DbMigrator : MigrateDatabaseToLatestVersion<DbContext, DataAccess.Migrations.Configuration>
    {
        public override void InitializeDatabase(DbContext context)
        {
            base.InitializeDatabase(context);
        }
    }
}
