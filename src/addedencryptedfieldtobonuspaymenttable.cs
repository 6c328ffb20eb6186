/*
 * Adds an optional, unbounded EncryptedToken string column to Bonus_PaymentTx, and Down removes it
 * again, losing any tokens stored there.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedencryptedfieldtobonuspaymenttable : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Bonus_PaymentTx", "EncryptedToken", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Bonus_PaymentTx", "EncryptedToken");
        }
    }
}
