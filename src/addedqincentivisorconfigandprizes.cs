/*
 * Creates the IncentivisorConfig and IncentivisorPrize tables when migrating up, and removes them
 * when migrating down. Each config row belongs to one PromotionItem, and each prize row belongs to
 * one config. Down undoes the work of Up in reverse dependency order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedqincentivisorconfigandprizes : DbMigration
    {
        public override void Up()
        {
            // Cascade delete means that deleting a PromotionItem row also deletes its config rows.
            CreateTable(
                "dbo.IncentivisorConfig",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);
            
            // Each prize holds its own quantity and per-day and per-user award caps. Its cascading
            // key means that deleting a config also deletes its prizes.
            CreateTable(
                "dbo.IncentivisorPrize",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        IncentivisorConfigID = c.Int(nullable: false),
                        Quantity = c.Int(nullable: false),
                        MaxAwardsPerDay = c.Int(nullable: false),
                        MaxAwardsPerUser = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.IncentivisorConfig", t => t.IncentivisorConfigID, cascadeDelete: true)
                .Index(t => t.IncentivisorConfigID);
        }
        
        public override void Down()
        {
            // Both foreign keys and indexes are dropped before the tables that carry them.
            DropForeignKey("dbo.IncentivisorConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.IncentivisorPrize", "IncentivisorConfigID", "dbo.IncentivisorConfig");
            DropIndex("dbo.IncentivisorPrize", new[] { "IncentivisorConfigID" });
            DropIndex("dbo.IncentivisorConfig", new[] { "PromotionItemID" });
            // The prize table is dropped first because its foreign key points at
            // IncentivisorConfig.
            DropTable("dbo.IncentivisorPrize");
            DropTable("dbo.IncentivisorConfig");
        }
    }
}
