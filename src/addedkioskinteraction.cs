/*
 * Creates KioskInteractions, keyed by an identity ID, holding controller and action names, a
 * token, an optional UniqueID, and entry and exit timestamps; Down drops it.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedkioskinteraction : DbMigration
    {
        public override void Up()
        {
            // Both timestamps are non-nullable, so a row needs an exit time when it is first
            // inserted, and UniqueID is the only optional integer.
            CreateTable(
                "dbo.KioskInteractions",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Controller = c.String(),
                        Action = c.String(),
                        Token = c.String(),
                        UniqueID = c.Int(),
                        EnteredOn = c.DateTime(nullable: false),
                        ExitedOn = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.KioskInteractions");
        }
    }
}
