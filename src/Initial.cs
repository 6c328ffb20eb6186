namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Loads the resource file compiled with this class, found by the type's full name. It
        /// holds the stored model snapshot read by Target.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        /// <summary>
        /// Migrations records this value in its history table to tell which migrations have been
        /// applied, and sorts migrations by it. Changing it makes the migration look new and
        /// unapplied.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202008311603070_Initial"; }
        }
        
        /// <summary>
        /// No source model is given. Only Target carries a snapshot.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            // The stored model after this migration. It is compared with the current code model to
            // find changes for the next scaffolded migration. It must stay in step with the Up and
            // Down steps.
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Rolls back the whole initial schema, and every row in these tables is lost with it. The
        /// order matters: all foreign keys go first, then the indexes, then the tables. Once no
        /// constraint is left, the tables can be dropped in any order. Any foreign key added to Up
        /// must also be dropped in this first block, or dropping the table it points at will fail.
        /// </summary>
        public override void Down()
        {
            // AspNetUsers shares its key with IdentityUsers through this Id foreign key. It has to
            // be removed before IdentityUsers can be dropped further down.
            DropForeignKey("dbo.AspNetUsers", "Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.VoucherTicket", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VoucherTicket", "EntryDetailTxID", "dbo.EntryDetailTx");
            DropForeignKey("dbo.TokenBalance", "User_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.TicketTX", "UserID", "dbo.IdentityUsers");
            DropForeignKey("dbo.TicketTX", "TicketTypeID", "dbo.TicketType");
            DropForeignKey("dbo.Permission", "RoleID", "dbo.AspNetRoles");
            DropForeignKey("dbo.AspNetUserRoles", "RoleId", "dbo.AspNetRoles");
            DropForeignKey("dbo.Permission", "FeatureID", "dbo.Features");
            DropForeignKey("dbo.KioskAssignedPlaylist", "PlaylistID", "dbo.Playlist");
            DropForeignKey("dbo.PlayListItem", "PlaylistID", "dbo.Playlist");
            DropForeignKey("dbo.KioskAssignedPlaylist", "KioskID", "dbo.Kiosk");
            DropForeignKey("dbo.Kiosk", "Area_ID", "dbo.Area");
            DropForeignKey("dbo.Invoice", "User_Id", "dbo.IdentityUsers");
            // The underscore column names here and on User_Id and Area_ID must match the names
            // used in Up exactly. A mismatch makes the drop fail.
            DropForeignKey("dbo.AspNetUserRoles", "IdentityUser_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.AspNetUserLogins", "IdentityUser_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.AspNetUserClaims", "IdentityUser_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.Invoice", "PackageID", "dbo.Package");
            DropForeignKey("dbo.EntryDetailTx", "EntryHeaderTxID", "dbo.EntryHeaderTx");
            DropForeignKey("dbo.EntryHeaderTx", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.DiceAPrizeConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VoucherConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VisitsCriteriaHeaders", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VisitsCriteriaDetail", "VisitsCriteriaHeaderID", "dbo.VisitsCriteriaHeaders");
            DropForeignKey("dbo.VisitsCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.VisitsCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PurchaseCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "PurchaseCriteriaHeaderID", "dbo.PurchaseCriteriaHeader");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PurchaseCriteriaHeader", "PointsTypeID", "dbo.PointsType");
            DropForeignKey("dbo.PromotionItemPrize", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemPeriod", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemParticipant", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PromotionItemParticipant", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemParticipant", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PromotionItemMedia", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemDetail", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItem", "PromotionID", "dbo.Promotion");
            DropForeignKey("dbo.PointsCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PointsCriteriaHeader", "PointsTypeID", "dbo.PointsType");
            DropForeignKey("dbo.PointsCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PointsCriteriaDetail", "PointsCriteriaHeaderID", "dbo.PointsCriteriaHeader");
            DropForeignKey("dbo.PointsCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PromotionItem", "GameID", "dbo.Games");
            DropForeignKey("dbo.FreeCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.FreeCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.FreeCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.GroupMember", "GroupID", "dbo.Group");
            DropForeignKey("dbo.FreeCriteriaDetail", "FreeCriteriaHeaderID", "dbo.FreeCriteriaHeader");
            DropForeignKey("dbo.ElectronicDrawConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.ElectronicDrawPrize", "ElectronicDrawGroupID", "dbo.ElectronicDrawGroup");
            DropForeignKey("dbo.ElectronicDrawGroup", "ElectronicDrawConfigID", "dbo.ElectronicDrawConfig");
            DropForeignKey("dbo.DiceAPrizePrize", "DiceAPrizeConfig_ID", "dbo.DiceAPrizeConfig");
            DropForeignKey("dbo.AuditEntryProperties", "AuditEntryID", "dbo.AuditEntries");
            // Each index dropped here matches one that Up created on a foreign key column. Index
            // names are derived from the table and column lists, so the column arrays must match
            // those in Up.
            DropIndex("dbo.AspNetUsers", new[] { "Id" });
            DropIndex("dbo.VoucherTicket", new[] { "EntryDetailTxID" });
            DropIndex("dbo.VoucherTicket", new[] { "PromotionItemID" });
            DropIndex("dbo.TokenBalance", new[] { "User_Id" });
            DropIndex("dbo.TicketTX", new[] { "TicketTypeID" });
            DropIndex("dbo.TicketTX", new[] { "UserID" });
            // Dropped by its explicit name rather than by columns, because Up gave this index that
            // name. The same applies to UserNameIndex.
            DropIndex("dbo.AspNetRoles", "RoleNameIndex");
            DropIndex("dbo.Permission", new[] { "FeatureID" });
            DropIndex("dbo.Permission", new[] { "RoleID" });
            DropIndex("dbo.PlayListItem", new[] { "PlaylistID" });
            DropIndex("dbo.KioskAssignedPlaylist", new[] { "KioskID" });
            DropIndex("dbo.KioskAssignedPlaylist", new[] { "PlaylistID" });
            DropIndex("dbo.Kiosk", new[] { "Area_ID" });
            DropIndex("dbo.AspNetUserRoles", new[] { "IdentityUser_Id" });
            DropIndex("dbo.AspNetUserRoles", new[] { "RoleId" });
            DropIndex("dbo.AspNetUserLogins", new[] { "IdentityUser_Id" });
            DropIndex("dbo.AspNetUserClaims", new[] { "IdentityUser_Id" });
            DropIndex("dbo.IdentityUsers", "UserNameIndex");
            DropIndex("dbo.Invoice", new[] { "User_Id" });
            DropIndex("dbo.Invoice", new[] { "PackageID" });
            DropIndex("dbo.EntryHeaderTx", new[] { "PromotionItemID" });
            DropIndex("dbo.EntryDetailTx", new[] { "EntryHeaderTxID" });
            DropIndex("dbo.VoucherConfig", new[] { "PromotionItemID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "VisitsCriteriaHeaderID" });
            DropIndex("dbo.VisitsCriteriaHeaders", new[] { "PromotionItemID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "PurchaseCriteriaHeaderID" });
            DropIndex("dbo.PurchaseCriteriaHeader", new[] { "PointsTypeID" });
            DropIndex("dbo.PurchaseCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemPrize", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemPeriod", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemParticipant", new[] { "GroupID" });
            DropIndex("dbo.PromotionItemParticipant", new[] { "TierID" });
            DropIndex("dbo.PromotionItemParticipant", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemMedia", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemDetail", new[] { "PromotionItemID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "PointsCriteriaHeaderID" });
            DropIndex("dbo.PointsCriteriaHeader", new[] { "PointsTypeID" });
            DropIndex("dbo.PointsCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.GroupMember", new[] { "GroupID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "FreeCriteriaHeaderID" });
            DropIndex("dbo.FreeCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.ElectronicDrawPrize", new[] { "ElectronicDrawGroupID" });
            DropIndex("dbo.ElectronicDrawGroup", new[] { "ElectronicDrawConfigID" });
            DropIndex("dbo.ElectronicDrawConfig", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItem", new[] { "GameID" });
            DropIndex("dbo.PromotionItem", new[] { "PromotionID" });
            DropIndex("dbo.DiceAPrizePrize", new[] { "DiceAPrizeConfig_ID" });
            DropIndex("dbo.DiceAPrizeConfig", new[] { "PromotionItemID" });
            DropIndex("dbo.AuditEntryProperties", new[] { "AuditEntryID" });
            // All foreign keys above are gone by this point. That is why AspNetUsers can go before
            // IdentityUsers and PromotionItem after its dependents without a constraint error.
            DropTable("dbo.AspNetUsers");
            DropTable("dbo.VoucherTicket");
            // Tables such as this one, Site and SystemFolder have no foreign keys in this schema.
            // They need only the table drop.
            DropTable("dbo.UserDeviceLock");
            DropTable("dbo.UserDeviceInteraction");
            DropTable("dbo.TokenBalance");
            DropTable("dbo.TicketType");
            DropTable("dbo.TicketTX");
            DropTable("dbo.SystemFolder");
            DropTable("dbo.Site");
            DropTable("dbo.ServiceTiming");
            DropTable("dbo.RegisteredPrinter");
            DropTable("dbo.AspNetRoles");
            DropTable("dbo.Permission");
            DropTable("dbo.PayPalTx");
            DropTable("dbo.PayFastTx");
            DropTable("dbo.PlayListItem");
            DropTable("dbo.Playlist");
            DropTable("dbo.KioskAssignedPlaylist");
            DropTable("dbo.Kiosk");
            DropTable("dbo.AspNetUserRoles");
            DropTable("dbo.AspNetUserLogins");
            DropTable("dbo.AspNetUserClaims");
            DropTable("dbo.IdentityUsers");
            DropTable("dbo.Package");
            DropTable("dbo.Invoice");
            DropTable("dbo.FolderFile");
            DropTable("dbo.Features");
            DropTable("dbo.EntryHeaderTx");
            DropTable("dbo.EntryDetailTx");
            DropTable("dbo.ElectronicDrawWinner");
            DropTable("dbo.ElectronicDrawTicketHeader");
            DropTable("dbo.ElectronicDrawTicket");
            DropTable("dbo.VoucherConfig");
            DropTable("dbo.VisitsCriteriaDetail");
            DropTable("dbo.VisitsCriteriaHeaders");
            DropTable("dbo.PurchaseCriteriaDetail");
            DropTable("dbo.PurchaseCriteriaHeader");
            DropTable("dbo.PromotionItemPrize");
            DropTable("dbo.PromotionItemPeriod");
            DropTable("dbo.PromotionItemParticipant");
            DropTable("dbo.PromotionItemMedia");
            DropTable("dbo.PromotionItemDetail");
            DropTable("dbo.Promotion");
            DropTable("dbo.PointsType");
            DropTable("dbo.PointsCriteriaDetail");
            DropTable("dbo.PointsCriteriaHeader");
            DropTable("dbo.Games");
            DropTable("dbo.Tier");
            DropTable("dbo.GroupMember");
            DropTable("dbo.Group");
            DropTable("dbo.FreeCriteriaDetail");
            DropTable("dbo.FreeCriteriaHeader");
            DropTable("dbo.ElectronicDrawPrize");
            DropTable("dbo.ElectronicDrawGroup");
            DropTable("dbo.ElectronicDrawConfig");
            DropTable("dbo.PromotionItem");
            DropTable("dbo.DiceAPrizePrize");
            DropTable("dbo.DiceAPrizeConfig");
            DropTable("dbo.AuditEntryProperties");
            DropTable("dbo.AuditEntries");
            // Area was referenced by Kiosk through Area_ID. That key was already dropped, so
            // placing Area last is not required.
            DropTable("dbo.Area");
        }
    }
}
