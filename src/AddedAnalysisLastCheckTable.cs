/*
 * Schema migration that creates a table of dates keyed by an auto-numbered integer, and drops it
 * on rollback.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedAnalysisLastCheckTable : DbMigration
    {
        public override void Up()
        {
            // Both columns are non-nullable, and ID is an identity column that also serves as the
            // primary key.
            CreateTable(
                "dbo.LastCheckDate",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("dbo.LastCheckDate");
        }
    }
}
