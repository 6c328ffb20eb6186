/*
 * Creates the KioskInteractionLog table, whose rows hold a timestamp plus free-text kiosk,
 * operation and response details, and drops the table on rollback.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedKioskInteractionLogModels : DbMigration
    {
        public override void Up()
        {
            // ID is the identity primary key filled in by the database. Apart from ID, only
            // Timestamp is required, and every other column, the integer BinaryJSON included,
            // accepts null.
            CreateTable(
                "dbo.KioskInteractionLog",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Timestamp = c.DateTime(nullable: false),
                        KioskLocation = c.String(),
                        KioskMACAddress = c.String(),
                        OperationalSector = c.String(),
                        ScreenScanned = c.String(),
                        Operation = c.String(),
                        OperationType = c.String(),
                        Response = c.String(),
                        BinaryJSON = c.Int(),
                        InteractionLog = c.String(),
                        AdditionalInfo = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Dropping the table deletes any rows logged in it.
            DropTable("dbo.KioskInteractionLog");
        }
    }
}
