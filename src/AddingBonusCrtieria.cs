/*
 * Defines an Entity Framework 6 code-first migration that adds five bonus-criteria tables, each
 * keyed by an identity integer ID, and removes them again. Up creates each header table before the
 * detail table that points at it. Header tables link to PromotionItem with cascade delete, so
 * deleting a promotion item also removes its headers and, through the cascading key on
 * PointsBonusCriteriaDetail, their points details. Down undoes Up in reverse dependency order, so
 * the two methods must be changed together for the migration to apply and roll back cleanly.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddingBonusCrtieria : DbMigration
    {
        /// <summary>
        /// The referenced tables PromotionItem, PointsType, Tier and Group must already exist,
        /// because a foreign key can only be created against a table that is present.
        /// </summary>
        public override void Up()
        {
            // Each PromotionItem can own any number of these headers. The index on PromotionItemID
            // supports joins and lookups from the promotion item side.
            CreateTable(
                "dbo.ContributingBonusCriteriaHeader",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        DetailLimit = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);
            
            // This table has two cascading keys, so deleting either the PointsType or the
            // PromotionItem it refers to also deletes the header row.
            CreateTable(
                "dbo.PointsBonusCriteriaHeader",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        DetailLimit = c.Int(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                        PointsTypeID = c.Int(nullable: false),
                        EvaluateWithMaxAmount = c.Boolean(nullable: false),
                        EvaluateWithMaxDays = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PointsType", t => t.PointsTypeID, cascadeDelete: true)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID)
                .Index(t => t.PointsTypeID);
            
            // TierID and GroupID are nullable, so a detail can name a tier, a group, both or
            // neither. Their keys do not cascade, so a referenced Tier or Group row cannot be
            // deleted while a detail still uses it. Nothing here checks that MinMonthlyAward is no
            // greater than MaxMonthlyAward.
            CreateTable(
                "dbo.PointsBonusCriteriaDetail",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PointsBonusCriteriaHeaderID = c.Int(nullable: false),
                        TierID = c.Int(),
                        GroupID = c.Int(),
                        MinMonthlyAward = c.Int(nullable: false),
                        MaxMonthlyAward = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Group", t => t.GroupID)
                .ForeignKey("dbo.PointsBonusCriteriaHeader", t => t.PointsBonusCriteriaHeaderID, cascadeDelete: true)
                .ForeignKey("dbo.Tier", t => t.TierID)
                .Index(t => t.PointsBonusCriteriaHeaderID)
                .Index(t => t.TierID)
                .Index(t => t.GroupID);
            
            // Created before ScheduledBonusCriteriaDetail, whose foreign key points at this table.
            CreateTable(
                "dbo.ScheduledBonusCriteriaHeader",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        IsBuyLinkAchieved = c.Boolean(nullable: false),
                        IsPointsLinkAchieved = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);
            
            // The key to ScheduledBonusCriteriaHeader does not cascade, so a header with detail
            // rows cannot be deleted until those rows are removed. PointsBonusCriteriaHeaderID
            // gets no foreign key or index here. PointsAwarded is the only nullable column in this
            // table.
            CreateTable(
                "dbo.ScheduledBonusCriteriaDetail",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ScheduledBonusCriteriaHeader_ID = c.Int(nullable: false),
                        PointsBonusCriteriaHeaderID = c.Int(nullable: false),
                        IsBuyLinkAchieved = c.Boolean(nullable: false),
                        IsPointsLinkAchieved = c.Boolean(nullable: false),
                        AwardBuyFirstTimeTranDate = c.Boolean(nullable: false),
                        AwardVirginTranDate = c.Boolean(nullable: false),
                        AwardNewMemberTranDate = c.Boolean(nullable: false),
                        AwardReinstateTranDate = c.Boolean(nullable: false),
                        AwardParentTranDate = c.Boolean(nullable: false),
                        AwardEnrollTranDate = c.Boolean(nullable: false),
                        FirstName = c.DateTime(nullable: false),
                        LastName = c.DateTime(nullable: false),
                        PurchaseAmount = c.Int(nullable: false),
                        PointsAwarded = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.ScheduledBonusCriteriaHeader", t => t.ScheduledBonusCriteriaHeader_ID)
                .Index(t => t.ScheduledBonusCriteriaHeader_ID);
            
        }
        
        /// <summary>
        /// Steps run in reverse of Up: foreign keys first, then indexes, then tables.
        /// </summary>
        public override void Down()
        {
            // Foreign keys are dropped before any table, since SQL Server refuses to drop a table
            // that a foreign key still references.
            DropForeignKey("dbo.ScheduledBonusCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeader_ID", "dbo.ScheduledBonusCriteriaHeader");
            DropForeignKey("dbo.PointsBonusCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PointsBonusCriteriaHeader", "PointsTypeID", "dbo.PointsType");
            DropForeignKey("dbo.PointsBonusCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PointsBonusCriteriaDetail", "PointsBonusCriteriaHeaderID", "dbo.PointsBonusCriteriaHeader");
            DropForeignKey("dbo.PointsBonusCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.ContributingBonusCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            // Each index dropped here matches one Index call in Up, and the columns are given by
            // name.
            DropIndex("dbo.ScheduledBonusCriteriaDetail", new[] { "ScheduledBonusCriteriaHeader_ID" });
            DropIndex("dbo.ScheduledBonusCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.PointsBonusCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PointsBonusCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PointsBonusCriteriaDetail", new[] { "PointsBonusCriteriaHeaderID" });
            DropIndex("dbo.PointsBonusCriteriaHeader", new[] { "PointsTypeID" });
            DropIndex("dbo.PointsBonusCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.ContributingBonusCriteriaHeader", new[] { "PromotionItemID" });
            // Detail tables go before their headers. ContributingBonusCriteriaHeader has no
            // dependents, so its place at the end does not matter.
            DropTable("dbo.ScheduledBonusCriteriaDetail");
            DropTable("dbo.ScheduledBonusCriteriaHeader");
            DropTable("dbo.PointsBonusCriteriaDetail");
            DropTable("dbo.PointsBonusCriteriaHeader");
            DropTable("dbo.ContributingBonusCriteriaHeader");
        }
    }
}
