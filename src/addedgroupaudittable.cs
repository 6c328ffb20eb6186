/*
 * Creates the GroupAudit table, keyed by an identity ID, where each row holds a user ID, a
 * required timestamp, free-text State and two required integers named To and For.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedgroupaudittable : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.GroupAudit",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserID = c.Int(nullable: false),
                        When = c.DateTime(nullable: false),
                        State = c.String(),
                        To = c.Int(nullable: false),
                        For = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Rollback removes the whole audit history along with the table.
            DropTable("dbo.GroupAudit");
        }
    }
}
