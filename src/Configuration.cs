namespace DataAccess.Migrations
{
    using DataAccess.Context;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    public class Configuration : DbMigrationsConfiguration<DataAccess.Context.DbContext>
    {
        public Configuration()
        {
            // Schema changes must come from explicit migration classes like these; model changes
            // alone never alter the database.
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(DataAccess.Context.DbContext context)
        {
            //  This method will be called after migrating to the latest version.

            //  You can use the DbSet<T>.AddOrUpdate() helper extension method 
            //  to avoid creating duplicate seed data.
        }
    }
}
