/*
 * Adds a non-null boolean Enabled column to dbo.PointsBonusCriteriaDetail and removes it on
 * rollback.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PointsBonusDetailAbilitytoenabledisable : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PointsBonusCriteriaDetail", "Enabled", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Dropping the column discards the Enabled value of every row.
            DropColumn("dbo.PointsBonusCriteriaDetail", "Enabled");
        }
    }
}
