/*
 * Entity Framework schema migration that adds three tables for recording promotion trigger
 * transactions. Up creates a header table plus two detail tables that carry a TriggerHeaderId
 * column, and Down drops all three. The detail tables point at the header only by that integer
 * value; no foreign key or index is created here, so the database does not enforce the link.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedPromotionTriggerTxModels : DbMigration
    {
        /// <summary>
        /// Each table gets an int identity Id as its primary key. Columns given only as c.String()
        /// have no length or nullable setting, so they become nullable nvarchar(max).
        /// </summary>
        public override void Up()
        {
            // Header row for one promotion run. Every date column is non-nullable, so inserts must
            // supply DatePromoted, FromDate, ToDate, ExpDate and both audit dates.
            CreateTable(
                "dbo.PromotionTriggerHeaderTx",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DatePromoted = c.DateTime(nullable: false),
                        PromotedById = c.Int(nullable: false),
                        AppUserId = c.Int(nullable: false),
                        Username = c.String(),
                        Fullname = c.String(),
                        EventCount = c.Int(nullable: false),
                        EventsQualifiedQty = c.Int(nullable: false),
                        CreatedById = c.Int(nullable: false),
                        ModifiedById = c.Int(nullable: false),
                        CreateDate = c.DateTime(nullable: false),
                        ModifyDate = c.DateTime(nullable: false),
                        FromDate = c.DateTime(nullable: false),
                        ToDate = c.DateTime(nullable: false),
                        ExpDate = c.DateTime(nullable: false),
                        Remarks = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Per-tier, per-benefit qualification rows tied to a header by TriggerHeaderId. The
            // Byte columns map to tinyint, which holds 0 to 255, so TransactionQty and
            // TransactionQtyLeft cannot go above 255 while TransactionQtyUsed is a full int.
            CreateTable(
                "dbo.PromotionTriggerQualifiedTx",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        TriggerHeaderId = c.Int(nullable: false),
                        PromotionId = c.Int(nullable: false),
                        TierId = c.Int(nullable: false),
                        TierNum = c.Int(nullable: false),
                        TierType = c.Byte(nullable: false),
                        TierExecution = c.Byte(nullable: false),
                        BenefitId = c.Int(nullable: false),
                        BenefitDescription = c.String(),
                        BenefitType = c.Byte(nullable: false),
                        BenefitValue = c.Byte(nullable: false),
                        TransactionQty = c.Byte(nullable: false),
                        TransactionQtyUsed = c.Int(nullable: false),
                        TransactionQtyLeft = c.Byte(nullable: false),
                        QualifiedStatus = c.Byte(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Per-promotion totals for a header. Reward, Discount and RewardPoints are Single,
            // stored as real. TotalQualifiedTier and TotalQualified are tinyint, capped at 255.
            CreateTable(
                "dbo.PromotionTriggerTx",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PromotionId = c.Int(nullable: false),
                        PromotionName = c.String(),
                        PromotionAbbreviation = c.String(),
                        PromotionDescription = c.String(),
                        Reward = c.Single(nullable: false),
                        Discount = c.Single(nullable: false),
                        RewardPoints = c.Single(nullable: false),
                        TotalItems = c.Int(nullable: false),
                        TotalQualifiedTier = c.Byte(nullable: false),
                        TotalQualified = c.Byte(nullable: false),
                        PromoTypeId = c.Int(nullable: false),
                        TriggerHeaderId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        /// <summary>
        /// Rolls back Up by dropping all three tables, which deletes any rows they hold.
        /// </summary>
        public override void Down()
        {
            // The drop order does not depend on constraints, since Up created no foreign keys
            // between these tables.
            DropTable("dbo.PromotionTriggerTx");
            DropTable("dbo.PromotionTriggerQualifiedTx");
            DropTable("dbo.PromotionTriggerHeaderTx");
        }
    }
}
