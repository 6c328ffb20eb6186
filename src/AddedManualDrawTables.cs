/*
 * Adds six manual-draw tables to the database through an Entity Framework 6 migration and can
 * remove them again. Up builds a chain of three tables linked by cascading foreign keys:
 * PromotionItem to ManualDrawConfig, to ManualDrawGroup, to ManualDrawPrize. It also adds three
 * ticket and winner tables that have only primary keys. Down removes the foreign keys and indexes
 * before dropping any table, so no drop is blocked by a constraint. The migration's Id and Target
 * come from the IMigrationMetadata members of the same class.
 */
namespace DataAccess.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedManualDrawTables : DbMigration
    {
        /// <summary>
        /// Tables are created in dependency order, because a foreign key's target table must exist
        /// before the table that references it. So ManualDrawConfig comes before ManualDrawGroup,
        /// which comes before ManualDrawPrize, and dbo.PromotionItem must already exist.
        /// </summary>
        public override void Up()
        {
            // Because of cascadeDelete, deleting a PromotionItem row deletes its configs, and
            // through the later keys their groups and prizes too. The index on PromotionItemID
            // supports finding configs by item. CurrentCyclicNo is the only nullable int column in
            // this table.
            CreateTable(
                "dbo.ManualDrawConfig",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        TotalSales = c.Int(nullable: false),
                        CyclicTicketID = c.Boolean(nullable: false),
                        CurrentCyclicNo = c.Int(),
                        ThemeType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);
            
            // Name is created NOT NULL, so the database rejects any insert or update that leaves
            // it null.
            CreateTable(
                "dbo.ManualDrawGroup",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ManualDrawConfigID = c.Int(nullable: false),
                        Name = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.ManualDrawConfig", t => t.ManualDrawConfigID, cascadeDelete: true)
                .Index(t => t.ManualDrawConfigID);
            
            // Only ManualDrawGroupID gets a foreign key and index here; PrizeID is a plain int
            // that the database does not check against any table.
            CreateTable(
                "dbo.ManualDrawPrize",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ManualDrawGroupID = c.Int(nullable: false),
                        PrizeID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.ManualDrawGroup", t => t.ManualDrawGroupID, cascadeDelete: true)
                .Index(t => t.ManualDrawGroupID);
            
            // No foreign keys are declared, so DrawID, GroupID and TicketHeaderID are not checked
            // by the database. CancelledDate and DeletedDate are nullable, while the IsCancelled
            // and IsDeleted flags are required.
            CreateTable(
                "dbo.ManualDrawTicket",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        TicketHeaderID = c.Guid(nullable: false),
                        DrawID = c.Int(nullable: false),
                        GroupID = c.Int(nullable: false),
                        CyclicNo = c.Int(nullable: false),
                        PlatformID = c.Int(nullable: false),
                        RetailerID = c.Int(nullable: false),
                        TransactionDate = c.DateTime(nullable: false),
                        IsCancelled = c.Boolean(nullable: false),
                        CancelledDate = c.DateTime(),
                        IsDeleted = c.Boolean(nullable: false),
                        DeletedDate = c.DateTime(),
                        Comment = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.ManualDrawTicketHeader",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        AvailableTickets = c.Int(nullable: false),
                        CountPrint = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Names and serial numbers are stored as required strings next to the IDs. With no
            // foreign keys, these rows are neither removed nor blocked when the rows those IDs
            // refer to change or are deleted.
            CreateTable(
                "dbo.ManualDrawTicketWinner",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ManualDrawConfigID = c.Int(nullable: false),
                        DrawID = c.Int(nullable: false),
                        GroupID = c.Int(nullable: false),
                        PrizeID = c.Int(nullable: false),
                        ManualDrawTicketID = c.Int(nullable: false),
                        GlobalSerialNo = c.String(nullable: false),
                        PlatformSerialNo = c.String(nullable: false),
                        DrawName = c.String(nullable: false),
                        GroupName = c.String(nullable: false),
                        PrizeName = c.String(nullable: false),
                        TransactionDate = c.DateTime(nullable: false),
                        Claimed = c.Boolean(nullable: false),
                        Paid = c.Boolean(nullable: false),
                        PaidDate = c.DateTime(),
                        IsCancelled = c.Boolean(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                        Comment = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Reverses Up in three stages: drop the three foreign keys, then their indexes, then the
        /// tables. With the constraints gone first, no table drop is blocked by a remaining
        /// reference.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.ManualDrawConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.ManualDrawPrize", "ManualDrawGroupID", "dbo.ManualDrawGroup");
            DropForeignKey("dbo.ManualDrawGroup", "ManualDrawConfigID", "dbo.ManualDrawConfig");
            DropIndex("dbo.ManualDrawPrize", new[] { "ManualDrawGroupID" });
            DropIndex("dbo.ManualDrawGroup", new[] { "ManualDrawConfigID" });
            DropIndex("dbo.ManualDrawConfig", new[] { "PromotionItemID" });
            // Tables are dropped in the reverse of their creation order, so each child table goes
            // before its parent.
            DropTable("dbo.ManualDrawTicketWinner");
            DropTable("dbo.ManualDrawTicketHeader");
            DropTable("dbo.ManualDrawTicket");
            DropTable("dbo.ManualDrawPrize");
            DropTable("dbo.ManualDrawGroup");
            DropTable("dbo.ManualDrawConfig");
        }
    }
}
