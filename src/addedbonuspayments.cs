/*
 * Schema migration that creates the Bonus_PaymentTx table and adds the same four payment settings
 * (PrintAtKiosk, CanMakePayment, PaymentType, PaymentDistributionType) to both PromotionItemPrize
 * and VoucherConfig. Up applies these changes, and Down removes exactly the same objects in
 * reverse order. Any edit to one method must be mirrored in the other.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedbonuspayments : DbMigration
    {
        /// <summary>
        /// Entity Framework runs Up when migrating forward past this migration. The table is
        /// created first and the columns added afterwards, though neither step depends on the
        /// other.
        /// </summary>
        public override void Up()
        {
            // The identity ID is the only key. No foreign keys or indexes are declared, so
            // ParticipantID, UserId, ItemId and the campaign ids are not checked against other
            // tables. Columns built without nullable: false, such as CreatedOn, GetBonusPoint and
            // RunningTotal, accept NULL.
            CreateTable(
                "dbo.Bonus_PaymentTx",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ParticipantID = c.String(nullable: false),
                        UserId = c.String(nullable: false),
                        PaymentUserId = c.String(nullable: false),
                        BonusPoint = c.Int(nullable: false),
                        CreatedOn = c.DateTime(),
                        PlayerPlatform = c.String(),
                        ItemId = c.Int(nullable: false),
                        GetBonusPoint = c.Int(),
                        RunningTotal = c.Int(),
                        PaymentDistributionType = c.String(),
                        PaymentType = c.String(),
                        PaidAmount = c.Double(nullable: false),
                        PaymentCampaignId = c.Int(nullable: false),
                        RefundCampaignId = c.Int(nullable: false),
                        MachineLevel = c.Int(nullable: false),
                        CreatedAt = c.DateTime(),
                        Username = c.String(),
                        HeaderId = c.String(),
                        CampaignName = c.String(),
                        MachineNo = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // The VoucherConfig block below adds the same four columns with identical types. All
            // are non-nullable and go onto tables that may already hold rows.
            AddColumn("dbo.PromotionItemPrize", "PrintAtKiosk", c => c.Boolean(nullable: false));
            AddColumn("dbo.PromotionItemPrize", "CanMakePayment", c => c.Boolean(nullable: false));
            AddColumn("dbo.PromotionItemPrize", "PaymentType", c => c.Int(nullable: false));
            AddColumn("dbo.PromotionItemPrize", "PaymentDistributionType", c => c.Int(nullable: false));
            AddColumn("dbo.VoucherConfig", "PrintAtKiosk", c => c.Boolean(nullable: false));
            AddColumn("dbo.VoucherConfig", "CanMakePayment", c => c.Boolean(nullable: false));
            AddColumn("dbo.VoucherConfig", "PaymentType", c => c.Int(nullable: false));
            AddColumn("dbo.VoucherConfig", "PaymentDistributionType", c => c.Int(nullable: false));
        }
        
        /// <summary>
        /// Running Down drops the table and these columns together with any data stored in them.
        /// </summary>
        public override void Down()
        {
            // Columns are dropped in the reverse of the order in which Up added them.
            DropColumn("dbo.VoucherConfig", "PaymentDistributionType");
            DropColumn("dbo.VoucherConfig", "PaymentType");
            DropColumn("dbo.VoucherConfig", "CanMakePayment");
            DropColumn("dbo.VoucherConfig", "PrintAtKiosk");
            DropColumn("dbo.PromotionItemPrize", "PaymentDistributionType");
            DropColumn("dbo.PromotionItemPrize", "PaymentType");
            DropColumn("dbo.PromotionItemPrize", "CanMakePayment");
            DropColumn("dbo.PromotionItemPrize", "PrintAtKiosk");
            // The table is removed last, mirroring Up creating it first.
            DropTable("dbo.Bonus_PaymentTx");
        }
    }
}
