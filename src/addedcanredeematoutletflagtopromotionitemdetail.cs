/*
 * Adds a required Boolean CanRedeemAtOutlet column to PromotionItemDetail, and Down drops it.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedcanredeematoutletflagtopromotionitemdetail : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PromotionItemDetail", "CanRedeemAtOutlet", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Dropping the column discards every stored flag value, so a rollback loses them.
            DropColumn("dbo.PromotionItemDetail", "CanRedeemAtOutlet");
        }
    }
}
