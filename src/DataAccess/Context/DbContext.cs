/*
 * An Entity Framework context built on the ASP.NET Identity tables that exposes the application's
 * tables as DbSets and can write Z.EntityFramework.Plus audit entries for its saves. The auditing
 * constructor looks up the given user and keeps its id and email in AuditSession. When
 * AuditSession is set, both save overrides run the same order: PreSaveChanges reads the pending
 * changes, the base save writes them, PostSaveChanges completes the entries, and a pre-save action
 * adds them to AuditEntries for a second save. With no AuditSession, a save goes straight to the
 * base class. The connection string always comes from the "DefaultConnection" entry of the
 * configuration file.
 */
using DataAccess.DataSource.Repo;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.EntityFramework;
using Models.System;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Z.EntityFramework.Plus;
using Models.Audits;
using Models.BasicPermission;
using Models.Ticketing;
using Models.MMS;
using Models.Identity;
using System.Data.Entity.ModelConfiguration.Conventions;
using Models.Purchase;
using Models.System.ReportAnalytics;

namespace DataAccess.Context  {
    /// <summary>
    /// Deriving from IdentityDbContext&lt;ApplicationUser&gt; supplies the Users set that the
    /// auditing constructor searches by key.
    /// </summary>
    public class DbContext :  IdentityDbContext<ApplicationUser> {
        /// <summary>
        /// Holds only the id and email of the session user; null means saves are not audited.
        /// </summary>
        protected AuditBase AuditSession ;
        /// <summary>
        /// The key used to find the session user in Users.
        /// </summary>
        private string m_strAuditSessionID ;
        /// <summary>
        /// Only the constructor that takes a session id sets this to true, so a context made by the
        /// parameterless constructor never audits.
        /// </summary>
        private bool m_audit;

        /// <summary>
        /// A call written as new DbContext() binds here rather than to the overload with the
        /// optional parameter, so it gets a context without auditing.
        /// </summary>
        public DbContext() : base( ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString){
        }
        /// <summary>
        /// Passing null or an empty id still sets m_audit, but AuditSession stays null, so saves
        /// are not audited.
        /// </summary>
        public DbContext( string auditSessionID = null) : base( ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString){
            this.m_strAuditSessionID = auditSessionID;
            this.m_audit = true ;
            // This assigns a static setting on AuditManager.DefaultConfiguration each time a
            // context is built, so it is shared by every context in the process. The action casts
            // the context to this class and each entry to CustomAuditEntry, which the
            // AuditEntryFactory set in the save methods provides.
            AuditManager.DefaultConfiguration.AutoSavePreAction = (context , audit) => ((DbContext)context).AuditEntries.AddRange(audit.Entries.Cast<CustomAuditEntry>());
            if (!string.IsNullOrEmpty(m_strAuditSessionID) && this.m_audit) {
             
               // Find checks entities already tracked and otherwise queries the database, so
               // building an auditing context can cost a round trip.
               ApplicationUser u =  this.Users.Find(m_strAuditSessionID) ;
               // An id that matches no user leaves the context unaudited, and no error is raised.
               if( u != null) {
                    // we only need these two info
                   this.AuditSession = new AuditBase() {
                    UserID = u.Id,
                    EmailAddress = u.Email,
                   } ;
               } else {
                this.AuditSession = null ;
               }
            } else {
               this.AuditSession = null ;
            }
        }

        #region Tables for the Sytem

        /// <summary>
        /// Filled by the pre-save action after each audited save and written by the second base
        /// save.
        /// </summary>
        public DbSet<CustomAuditEntry> AuditEntries { get; set; }
        /// <summary>
        /// Holds the per-property rows that belong to the audit entries.
        /// </summary>
        public DbSet<AuditEntryProperty> AuditEntryProperties { get; set; }

        // System tables
        public DbSet<TokenBalance>      TokenBalance {get;set;}
        public DbSet<Invoice>           Invoice {get;set;}
        public DbSet<Package>           Package {get;set;}

        public DbSet<PayFastTx>         PayFastTx {get;set;}
        public DbSet<PayPalTx>         PayPalTx {get;set;}

        //Basic Permission
        public DbSet<Models.System.Feature>           Feature {get;set;}
        public DbSet<Models.BasicPermission.Permission>        Permission {get;set;}
        #region Transactions 
        // TICKETING
        public DbSet<Models.Ticketing.TicketTX> TicketTX { get; set; }

        // TICKET TYPE
        public DbSet<Models.Ticketing.TicketType> TicketType { get; set; }

        #endregion
        #region MMS
            // MEDIA MANAGEMENT
            public DbSet<Models.MMS.SystemFolder>  SystemFolder {get;set;}
            // MEDIA MANAGEMENT
            public DbSet<Models.MMS.FolderFile>     FolderFile {get;set;}
        #endregion

        // Group Management
        public DbSet<Group> Group { get; set; }
        public DbSet<GroupMember> GroupMember { get; set; }
        public DbSet<GroupAudit> GroupAudit { get; set; }

        // TIER 
        public DbSet<Tier> Tier { get; set; }


        // POINTS TYPE
        public DbSet<PointsType> PointsType { get; set; }

        // SERVICE TIMING
        public DbSet<ServiceTiming> ServiceTiming { get; set; }

        // SITE
        public DbSet<Site> Site { get; set; }

        // SPECIAL DAY
        public DbSet<SpecialDay> SpecialDay { get; set; }

        // AREA
        public DbSet<Area> Area { get; set; }

        // KIOSK
        public DbSet<Kiosk> Kiosk { get; set; }
        // KIOSK INTERACTION
        public DbSet<KioskInteraction> KioskInteraction { get; set; }


        // KIOSK GROUP
        public DbSet<KioskGroup> KioskGroup { get; set; }
        // KIOSK GROUP TIER
        public DbSet<KioskGroupTier> KioskGroupTier { get; set; }
        // KIOSK GROUP LINK
        public DbSet<KioskGroupLink> KioskGroupLink { get; set; }
        // KIOSK GROUP SETTINGS
        public DbSet<KioskGroupSettings> KioskGroupSettings { get; set; }



        // KIOSK USER LOG
        public DbSet<KioskInteractionLog> KioskLog { get; set; }

        // GAME
        public DbSet<Game> Game { get; set; }


        // VOUCHER CONFIGURATION
        public DbSet<VoucherConfig> VoucherConfig { get; set; }


        #region Electronic Draw
        // ELECTRONIC DRAW CONFIGURATION
        public DbSet<ElectronicDrawConfig> ElectronicDrawConfig { get; set; }
        // ELECTRONIC DRAW GROUP SETUP
        public DbSet<ElectronicDrawGroup> ElectronicDrawGroup { get; set; }
        // ELECTRONIC DRAW PRIZE SETUP
        public DbSet<ElectronicDrawPrize> ElectronicDrawPrize { get; set; }
       

        // ELECTRONIC DRAW TICKETS
        public DbSet<ElectronicDrawTicketHeader> ElectronicDrawTicketHeader { get; set; }
        public DbSet<ElectronicDrawTicket> ElectronicDrawTicket { get; set; }


        public DbSet<ElectronicDrawWinner> ElectronicDrawWinner { get; set; }
        #endregion

        #region Manual Draw

        // MANUAL DRAW CONFIGURATION
        public DbSet<ManualDrawConfig> ManualDrawConfig { get; set; }
        // MANUAL DRAW GROUP SETUP
        public DbSet<ManualDrawGroup> ManualDrawGroup { get; set; }
        // MANUAL DRAW PRIZE SETUP
        public DbSet<ManualDrawPrize> ManualDrawPrize { get; set; }


        // MANUAL DRAW TICKETS
        public DbSet<ManualDrawTicketHeader> ManualDrawTicketHeader { get; set; }
        public DbSet<ManualDrawTicket> ManualDrawTicket { get; set; }

        // STAGE SUCESSFULLY PLAYED WINNERS
        public DbSet<ManualDrawWinner> ManualDrawWinner { get; set; }
        #endregion

        #region Dice A Prize

            public DbSet<DiceAPrizeConfig> DiceAPrizeConfig { get; set; }

            public DbSet<DiceAPrizePrize> DiceAPrizePrize { get; set; }

        #endregion


        #region Incentivisor
        public DbSet<IncentivisorConfig> IncentivisorConfig { get; set; }

        public DbSet<IncentivisorPrize> IncentivisorPrize { get; set; }


        public DbSet<IncentivisorTicket> IncentivisorTicket { get; set; }
        #endregion


        #region Dragon Pick

        public DbSet<DragonPickConfig> DragonPickConfig { get; set; }

        public DbSet<DragonPickPrize> DragonPickPrize { get; set; }


        public DbSet<DragonPickTx> DragonPickTx { get; set; }
        #endregion


        #region Pick A Box

        public DbSet<PickABoxConfig> PickABoxConfig { get; set; }

        public DbSet<PickABoxPrize> PickABoxPrize { get; set; }


        public DbSet<PickABoxTicket> PickABoxTicket { get; set; }
        #endregion

        #region PROMOTION ITEM 
        // PROMOTION 
        public DbSet<Promotion> Promotion { get; set; } // PROMOTION ITEMS
        public DbSet<PromotionItem> PromotionItem { get; set; }
        public DbSet<PromotionItemMedia>  PromotionItemMedia { get; set; }
        public DbSet<PromotionItemDetail> PromotionItemDetail { get; set; }
        public DbSet<PromotionItemParticipant> PromotionItemParticipant { get; set; }
        public DbSet<PromotionItemSpecialFilter> PromotionItemSpecialFilter { get; set; }
        public DbSet<PromotionItemPeriod> PromotionItemPeriod { get; set; }
        public DbSet<PromotionItemPrize> PromotionItemPrize { get; set; }


        // POINTS
        public DbSet<PointsCriteriaHeader> PointsCriteriaHeader { get; set; }
        public DbSet<PointsCriteriaDetail> PointsCriteriaDetail { get; set; }

        // VISITS
        public DbSet<VisitsCriteriaHeader> VisitsCriteriaHeader { get; set; }
        public DbSet<VisitsCriteriaDetail> VisitsCriteriaDetail { get; set; }

        // PURCHASE CRITERIA
        public DbSet<PurchaseCriteriaHeader> PurchaseCriteriaHeader { get; set; }
        public DbSet<PurchaseCriteriaDetail> PurchaseCriteriaDetail { get; set; }

    
        // FREE ENTRY
        public DbSet<FreeCriteriaHeader> FreeCriteriaHeader { get; set; }
        public DbSet<FreeCriteriaDetail> FreeCriteriaDetail { get; set; }

        // AREA CRITERIA
        public DbSet<PromotionItemArea> PromotionItemArea { get; set; }

        // OUTLET CRITERIA
        public DbSet<PromotionItemOutlet> PromotionItemOutlet { get; set; }
        #endregion



        #region  STAGE GAME 
       
        // STAGE CONFIGURATIONS
        public DbSet<StageGame> StageGame { get; set; }

        // STAGE PERIOD/SCHEDULE CONFIGURATIONS
        public DbSet<StageGamePeriod> StageGamePeriod { get; set; }

        // STAGE INSTANT WIN PRIZE CONFIGURATIONS
        public DbSet<StageGamePrize> StageGamePrize { get; set; }

        // STAGE SUCESSFULLY PLAYED
        public DbSet<StageGameHeaderTx> StageGameHeaderTx { get; set; }
        #endregion

        #region PROMOTION TRIGGER 
        public DbSet<PromotionTriggerTx>  PromotionTriggerTx { get; set; }

        public DbSet<PromotionTriggerHeaderTx> PromotionTriggerHeaderTx { get; set; }

        public DbSet<PromotionTriggerQualifiedTx> PromotionTriggerQualifiedTx { get; set; }
        #endregion

        #region Playlist

        // PLAYLIST
        public DbSet<Playlist> Playlist { get; set; }

        // PLAYLIST ITEMS
        public DbSet<PlayListItem> PlayListItem { get; set; }

        #endregion

        #region Kiosk Assigned Playlist

        // KIOSK ASSIGNED PLAYLIST
        public DbSet<KioskAssignedPlaylist> KioskAssignedPlaylist { get; set; }

        // KIOSK GROUP ASSIGNED PLAYLIST
        public DbSet<KioskGroupAssignedPlaylist> KioskGroupAssignedPlaylist { get; set; }


        #endregion
        // ENTRIES
        public DbSet<EntryHeaderTx> EntryHeaderTx { get; set; }
        public DbSet<EntryDetailTx> EntryDetailTx { get; set; }

        // VOUCHERS
        public DbSet<VoucherTicket> VoucherTicket { get; set; }



        // PRINTER DEVICES
        public DbSet<UserDeviceLock> UserDeviceLock { get; set; }

        // USER DEVICE INTERACTION
        public DbSet<UserDeviceInteraction> UserDeviceInteraction { get; set; }

        // PRINTER DEVICES THAT ARE REGISTERED TO PRINT TO IN THE CMS
        public DbSet<RegisteredPrinter> RegisteredPrinter { get; set; }



            #region BONUS POINTS MODULE
                // BONUS POINTS
                public DbSet<PointsBonusCriteriaHeader> PointsBonusCriteriaHeader { get; set; }

                public DbSet<PointsBonusCriteriaDetail> PointsBonusCriteriaDetail { get; set; }

                // SCHEDULED BONUS POINTS
                public DbSet<ScheduledBonusCriteriaHeader> ScheduledBonusCriteriaHeader { get; set; }

                public DbSet<ScheduledBonusCriteriaDetail> ScheduledBonusCriteriaDetail { get; set; }


                // CONTRIBUTING BONUS POINTS
                public DbSet<ContributingBonusCriteriaHeader> ContributingBonusCriteriaHeader { get; set; }

                // SPECIAL DAY BONUS POINTS
                public DbSet<SpecialDayBonusCriteriaHeader> SpecialDayBonusCriteriaHeader { get; set; }

                // ENTRY INJECTION TX
                public DbSet<EntryInjection> EntryInjection { get; set; }

            #endregion

            #region NEW ADDITIONAL FEATURES
                // RULE TEMPLATE
                public DbSet<RuleTemplate> RuleTemplate { get; set; }

                // ANALYTICS
                public DbSet<LastAnalysisCheck>  LastAnalysisCheck { get; set; }
                // MORE MENU 
                public DbSet<KioskMoreItem> KioskMoreItem { get; set; }


            #endregion

            // PAYMENT BONUS
            public DbSet<Bonus_PaymentTx> BonusPaymentTx { get; set; }
        #endregion 

        /// <summary>
        /// Uses the parameterless constructor, so the context it returns never audits its saves.
        /// </summary>
        public static DbContext Create() {
            return new DbContext();
        }

       /// <summary>
       /// Only calls the base, which maps the Identity tables; every other table is mapped by
       /// Entity Framework's default conventions.
       /// </summary>
       protected override void OnModelCreating( DbModelBuilder modelBuilder) {
           
           base.OnModelCreating(modelBuilder);
       }

  
        /// <summary>
        /// Audited path: the first save's row count is returned, and the second save that writes
        /// the audit entries is not counted. For example, an update of 2 rows returns 2 even though
        /// audit rows are inserted afterwards.
        /// </summary>
        public override async Task<int> SaveChangesAsync(System.Threading.CancellationToken cancellationToken) {
            // Created before the check, so it goes unused when there is no audit session.
            var audit = new Audit();
            if (this.AuditSession != null && this.m_audit) {
                    // The session user's email is recorded as the author of this audit.
                    audit.CreatedBy = this.AuditSession.EmailAddress;
                // Every entry is built as a CustomAuditEntry carrying the session user's id, which
                // the pre-save action's cast depends on.
                audit.Configuration.AuditEntryFactory = args => {
                    return new CustomAuditEntry() {
                        UserID = this.AuditSession.UserID,
                    };
                };
                // Must run before the base save, because it reads the pending changes from the
                // change tracker, and the save resets those entities to Unchanged.
                audit.PreSaveChanges(this);
                // ConfigureAwait(false) lets the rest of the method continue on any thread,
                // without the caller's synchronization context.
                int rowAffecteds = await base.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

                // Runs after the save so the entries can pick up values the save produced, such as
                // store-generated keys.
                audit.PostSaveChanges();

                // On the audited path, the action that adds the entries to AuditEntries comes from
                // the configuration, and this check skips it when none is set.
                if (audit.Configuration.AutoSavePreAction != null) {
                    audit.Configuration.AutoSavePreAction(this, audit);
                    // Calls the base save, not this override, so the audit rows are not audited
                    // themselves. If this save throws, the exception reaches the caller even
                    // though the first save has already been written, unless an outer transaction
                    // is open.
                    await base.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                }

                return rowAffecteds;
            }
            // Without an audit session, the save runs with no audit entries and returns its count,
            // as the synchronous SaveChanges does.
            return await base.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Passes CancellationToken.None so that calls with no token take the same audited path as
        /// the overload above.
        /// </summary>
        public override Task<int> SaveChangesAsync() {
            return SaveChangesAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Mirrors the async override step for step, except that the Audit object is created only
        /// when auditing applies.
        /// </summary>
        public override int SaveChanges() {
         if (AuditSession != null && m_audit) {
           var audit = new Audit();
            audit.CreatedBy = this.AuditSession.EmailAddress;
            audit.Configuration.AuditEntryFactory = args => {
                return new CustomAuditEntry() {
                    UserID = this.AuditSession.UserID
                };
            };
            // Reads the pending changes before base.SaveChanges clears their states.
            audit.PreSaveChanges(this);

            // The count from this first save is the method's result.
            var rowAffecteds = base.SaveChanges() ;

            audit.PostSaveChanges();

            // When there is no pre-save action on the configuration, the entries are not added to
            // AuditEntries and no second save is made.
            if (audit.Configuration.AutoSavePreAction != null) {
                audit.Configuration.AutoSavePreAction(this, audit);
                // we need to call base.SaveChanges again
                base.SaveChanges();
            }
            // Audit rows from the second save are not included in this count.
            return rowAffecteds;
         } 
         // Unaudited save with no audit session; the base row count is returned unchanged.
         return base.SaveChanges();
        }




    }
}
