/*
 * Adds five columns to dbo.PromotionItemSpecialFilter: two non-null booleans, a non-null integer
 * and two nullable DateTime columns. Down removes them again.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Addsignupandaniversary : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PromotionItemSpecialFilter", "UseAniversary", c => c.Boolean(nullable: false));
            AddColumn("dbo.PromotionItemSpecialFilter", "AniversaryDayType", c => c.Int(nullable: false));
            // Down drops this column by the same name, lower-case first letter included, so
            // renaming it means changing both methods.
            AddColumn("dbo.PromotionItemSpecialFilter", "useSignup", c => c.Boolean(nullable: false));
            // The two signup dates are nullable, so a row can leave either or both unset.
            AddColumn("dbo.PromotionItemSpecialFilter", "SignupStartDate", c => c.DateTime());
            AddColumn("dbo.PromotionItemSpecialFilter", "SignupEndDate", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse of the order Up added them.
            DropColumn("dbo.PromotionItemSpecialFilter", "SignupEndDate");
            DropColumn("dbo.PromotionItemSpecialFilter", "SignupStartDate");
            DropColumn("dbo.PromotionItemSpecialFilter", "useSignup");
            DropColumn("dbo.PromotionItemSpecialFilter", "AniversaryDayType");
            DropColumn("dbo.PromotionItemSpecialFilter", "UseAniversary");
        }
    }
}
