/*
 * Defines a schema migration that adds a ticket table, dbo.IncentivisorTicket, linked to entry
 * transactions and promotion items, and adds a stock column to dbo.PromotionItemPrize. Down undoes
 * the same changes in reverse order. The constraints are removed first, then the indexes, the
 * added column and finally the table.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class IncentivisorRuleEngineChanges : DbMigration
    {
        public override void Up()
        {
            // Deleting an EntryDetailTx row cascades to its tickets. The PromotionItem key has no
            // cascade, so a promotion item that still has tickets cannot be deleted. Each
            // foreign-key column gets its own index.
            CreateTable(
                "dbo.IncentivisorTicket",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        EntryDetailTxID = c.Int(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                        CreatedByID = c.Int(nullable: false),
                        QRValue = c.String(nullable: false),
                        TicketValue = c.String(nullable: false),
                        IsRedeemed = c.Boolean(nullable: false),
                        RedeemedOn = c.DateTime(),
                        TicketOwner = c.String(),
                        CreatedOn = c.DateTime(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        Remarks = c.String(),
                        UpdatedOn = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.EntryDetailTx", t => t.EntryDetailTxID, cascadeDelete: true)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID)
                .Index(t => t.PromotionItemID)
                .Index(t => t.EntryDetailTxID);
            
            // The column is nullable, so existing prize rows get NULL and need no default value.
            AddColumn("dbo.PromotionItemPrize", "CurrentStock", c => c.Int());
        }
        
        public override void Down()
        {
            // The foreign keys are dropped before their indexes and the table, which reverses the
            // order in which Up created them.
            DropForeignKey("dbo.IncentivisorTicket", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.IncentivisorTicket", "EntryDetailTxID", "dbo.EntryDetailTx");
            DropIndex("dbo.IncentivisorTicket", new[] { "EntryDetailTxID" });
            DropIndex("dbo.IncentivisorTicket", new[] { "PromotionItemID" });
            // This removes CurrentStock along with any stock values stored in it.
            DropColumn("dbo.PromotionItemPrize", "CurrentStock");
            DropTable("dbo.IncentivisorTicket");
        }
    }
}
