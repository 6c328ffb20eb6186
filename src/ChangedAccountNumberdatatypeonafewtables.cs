/*
 * Narrows AccountNumber on GroupMember and EntryHeaderTx to a required non-Unicode string of at
 * most 50 characters, and Down restores the plain required string.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ChangedAccountNumberdatatypeonafewtables : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.GroupMember", "AccountNumber", c => c.String(nullable: false, maxLength: 50, unicode: false));
            // A bounded column is also what lets the later index on EntryHeaderTx.AccountNumber be
            // built, since SQL Server cannot key an index on a max-length column.
            AlterColumn("dbo.EntryHeaderTx", "AccountNumber", c => c.String(nullable: false, maxLength: 50, unicode: false));
        }
        
        public override void Down()
        {
            // Down alters the tables in the reverse order of Up.
            AlterColumn("dbo.EntryHeaderTx", "AccountNumber", c => c.String(nullable: false));
            AlterColumn("dbo.GroupMember", "AccountNumber", c => c.String(nullable: false));
        }
    }
}
