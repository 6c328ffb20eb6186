/*
 * Schema migration that moves the draw theme setting off the three per-game config tables and onto
 * Site, as one column per draw kind.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Moveddrawthemetositesettings : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Site", "ElectronicDrawThemeType", c => c.Int(nullable: false));
            AddColumn("dbo.Site", "ManualDrawThemeType", c => c.Int(nullable: false));
            DropColumn("dbo.DiceAPrizeConfig", "ThemeType");
            DropColumn("dbo.ElectronicDrawConfig", "ThemeType");
            DropColumn("dbo.ManualDrawConfig", "ThemeType");
        }
        
        public override void Down()
        {
            // Down recreates the ThemeType columns, but dropping a column discards its data, so
            // the old values are not restored before the Site columns are removed.
            AddColumn("dbo.ManualDrawConfig", "ThemeType", c => c.Int(nullable: false));
            AddColumn("dbo.ElectronicDrawConfig", "ThemeType", c => c.Int(nullable: false));
            AddColumn("dbo.DiceAPrizeConfig", "ThemeType", c => c.Int(nullable: false));
            DropColumn("dbo.Site", "ManualDrawThemeType");
            DropColumn("dbo.Site", "ElectronicDrawThemeType");
        }
    }
}
