/*
 * Adds a required single-precision PaymentValue column to both PromotionItemPrize and
 * VoucherConfig, and Down removes the two columns in reverse order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedpaymentvaluetovoucherconfigandpromotionitemprizes : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PromotionItemPrize", "PaymentValue", c => c.Single(nullable: false));
            AddColumn("dbo.VoucherConfig", "PaymentValue", c => c.Single(nullable: false));
        }
        
        public override void Down()
        {
            // The two columns do not depend on each other, so the reversed order only mirrors Up.
            DropColumn("dbo.VoucherConfig", "PaymentValue");
            DropColumn("dbo.PromotionItemPrize", "PaymentValue");
        }
    }
}
