/*
 * Entity Framework code-first migration that adds the storage for a pick-a-box promotion. Up
 * creates a config table tied to a promotion item, a prize table tied to a config, and a ticket
 * table tied to an entry transaction, each with an index on its foreign key column. Down undoes
 * this by dropping the foreign keys, then the indexes, then the tables. The other part of this
 * partial class supplies the migration Id and target model.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Addedpickaboxmodels : DbMigration
    {
        /// <summary>
        /// Tables are created in dependency order, because PickABoxPrize references PickABoxConfig
        /// and that table must already exist.
        /// </summary>
        public override void Up()
        {
            // With cascade delete, deleting a PromotionItem row removes its configs, and the
            // cascade on PickABoxPrize then removes their prizes too.
            CreateTable(
                "dbo.PickABoxConfig",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);
            
            CreateTable(
                "dbo.PickABoxPrize",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PickABoxConfigID = c.Int(nullable: false),
                        PrizeRevenueOutcomeID = c.Int(nullable: false),
                        PrizeValue = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PickABoxConfig", t => t.PickABoxConfigID, cascadeDelete: true)
                .Index(t => t.PickABoxConfigID);
            
            // Only EntryDetailTxID gets a foreign key here, and without cascadeDelete, so an
            // EntryDetailTx row with tickets can't be deleted. PromotionItemID, TerminalID,
            // MachineID and UserID stay plain integer columns with no constraint.
            CreateTable(
                "dbo.PickABoxTicket",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        EntryDetailTxID = c.Int(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                        TerminalID = c.Int(nullable: false),
                        MachineID = c.Int(nullable: false),
                        UserID = c.Int(nullable: false),
                        PromotionMechanicName = c.String(nullable: false, maxLength: 255, unicode: false),
                        GlobalUID = c.String(nullable: false, maxLength: 255, unicode: false),
                        PrizeClaimed = c.Boolean(nullable: false),
                        DatePrizeClaimed = c.DateTime(precision: 3),
                        ProgramUID = c.String(maxLength: 255, unicode: false),
                        ProgramName = c.String(nullable: false, maxLength: 255, unicode: false),
                        ProgramUpdatedTime = c.DateTime(nullable: false, precision: 3),
                        ProgramInfo = c.String(maxLength: 255, unicode: false),
                        ProgramStartTime = c.DateTime(nullable: false, precision: 3),
                        ProgramEndTime = c.DateTime(precision: 3),
                        IsPromoActive = c.Boolean(nullable: false),
                        DateTimeStamped = c.DateTime(nullable: false, precision: 3),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.EntryDetailTx", t => t.EntryDetailTxID)
                .Index(t => t.EntryDetailTxID);
            
        }
        
        /// <summary>
        /// Constraints go before their indexes and tables, and tables drop in reverse creation
        /// order so that no table is still referenced when it is dropped.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.PickABoxTicket", "EntryDetailTxID", "dbo.EntryDetailTx");
            DropForeignKey("dbo.PickABoxConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PickABoxPrize", "PickABoxConfigID", "dbo.PickABoxConfig");
            DropIndex("dbo.PickABoxTicket", new[] { "EntryDetailTxID" });
            DropIndex("dbo.PickABoxPrize", new[] { "PickABoxConfigID" });
            DropIndex("dbo.PickABoxConfig", new[] { "PromotionItemID" });
            DropTable("dbo.PickABoxTicket");
            DropTable("dbo.PickABoxPrize");
            DropTable("dbo.PickABoxConfig");
        }
    }
}
