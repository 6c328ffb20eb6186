/*
 * Creates the tables for kiosk groups, their playlist assignments, kiosk membership and per-group
 * settings, plus a standalone KioskMoreItems table. Up creates the dbo.KioskGroup parent first
 * because three of the new tables hold foreign keys to it. Down undoes the work in reverse: it
 * removes the constraints first, then the indexes, then the tables. The dbo.Kiosk and dbo.Playlist
 * tables must already exist, because foreign keys point at them, and they are left untouched.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddingKioskGroupPlaylistsandKioskMoreItems : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.KioskGroup",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The cascade deletes mean that deleting either a kiosk group or a playlist also
            // removes the assignment rows that refer to it.
            CreateTable(
                "dbo.KioskGroupAssignedPlaylist",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        AppName = c.Guid(nullable: false),
                        KioskGroupID = c.Int(nullable: false),
                        PlaylistID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.KioskGroup", t => t.KioskGroupID, cascadeDelete: true)
                .ForeignKey("dbo.Playlist", t => t.PlaylistID, cascadeDelete: true)
                .Index(t => t.PlaylistID)
                .Index(t => t.KioskGroupID);
            
            // Each row joins one kiosk to one group. Deleting either side cascades, so the row
            // disappears when its kiosk or its group does.
            CreateTable(
                "dbo.KioskGroupLink",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        KioskGroupID = c.Int(nullable: false),
                        KioskID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Kiosk", t => t.KioskID, cascadeDelete: true)
                .ForeignKey("dbo.KioskGroup", t => t.KioskGroupID, cascadeDelete: true)
                .Index(t => t.KioskGroupID)
                .Index(t => t.KioskID);
            
            // Holds toggle flags for a group's playlists. Rows are deleted together with their
            // kiosk group through the cascade.
            CreateTable(
                "dbo.KioskGroupSettings",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        KioskGroupID = c.Int(nullable: false),
                        AppName = c.Int(nullable: false),
                        GameType = c.Int(nullable: false),
                        PreviousPlaylistEnabled = c.Boolean(nullable: false),
                        NextPlaylistEnabled = c.Boolean(nullable: false),
                        AutoPlaylistEnabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.KioskGroup", t => t.KioskGroupID, cascadeDelete: true)
                .Index(t => t.KioskGroupID);
            
            // This table has no foreign keys, so it can be created and dropped independently.
            // Title and Description are both nullable.
            CreateTable(
                "dbo.KioskMoreItems",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Title = c.String(),
                        Description = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first so that no constraint still references
            // dbo.KioskGroup, dbo.Kiosk or dbo.Playlist when the tables go.
            DropForeignKey("dbo.KioskGroupSettings", "KioskGroupID", "dbo.KioskGroup");
            DropForeignKey("dbo.KioskGroupLink", "KioskGroupID", "dbo.KioskGroup");
            DropForeignKey("dbo.KioskGroupLink", "KioskID", "dbo.Kiosk");
            DropForeignKey("dbo.KioskGroupAssignedPlaylist", "PlaylistID", "dbo.Playlist");
            DropForeignKey("dbo.KioskGroupAssignedPlaylist", "KioskGroupID", "dbo.KioskGroup");
            DropIndex("dbo.KioskGroupSettings", new[] { "KioskGroupID" });
            DropIndex("dbo.KioskGroupLink", new[] { "KioskID" });
            DropIndex("dbo.KioskGroupLink", new[] { "KioskGroupID" });
            DropIndex("dbo.KioskGroupAssignedPlaylist", new[] { "KioskGroupID" });
            DropIndex("dbo.KioskGroupAssignedPlaylist", new[] { "PlaylistID" });
            // KioskGroup is dropped last because the three tables dropped before it referenced it.
            DropTable("dbo.KioskMoreItems");
            DropTable("dbo.KioskGroupSettings");
            DropTable("dbo.KioskGroupLink");
            DropTable("dbo.KioskGroupAssignedPlaylist");
            DropTable("dbo.KioskGroup");
        }
    }
}
