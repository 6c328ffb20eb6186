/*
 * Brings the database's reference data up to date each time it runs. It adds any missing features,
 * creates four roles with permissions on an empty role table, adds four games missing by name, and
 * creates an administrator if none exists. Features are handled first so that both permission
 * loops can give every role a row for each feature. Roles are created through the passed context,
 * while the administrator's roles are read through a separate role manager. It runs on every
 * start, so each step checks what already exists.
 */
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.EntityFramework;
using Models.BasicPermission;
using Models.Identity;
using Models.MMS.Enumeration;
using Models.System;
using Models.System.Enumerations;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace DataAccess.Context
{
    public class DataSeed
    {
        /// <summary>
        /// Every call to SaveChanges inside this method goes to the context that was passed in,
        /// except the role manager's own context.
        /// </summary>
        public static void RunSeedData(DbContext context)
        {
            // This role manager uses its own context, not the one passed in, so it only sees roles
            // that were already saved, and is disposed with it when the seed ends.
            using var roleContext = new DbContext();
            var rolestore = new RoleStore<IdentityRole>(roleContext);
            var rolemanager = new RoleManager<IdentityRole>(rolestore);

            List<string> features = new List<string>(){
            "Site",
            "Areas",
                "PointsTypes",
                "Tiers",
                "Users",
                "RolesAndPermissions",
            "KioskGroups",
                "KioskMoreItem",
            "Groups",
            "Promotions",
                "CustomerEnquiry",
                "TicketInjection",
            "RacedayCars",
            "Voucher",
            "ManualDraw",
            "ElectronicDraw",
            "Tombola",
                "Incentivisor",
                "Roulingo",
                "Reports",
                "Playlists",
                "TicketCancellation",
                "StageGames",
                "COVIDDrawInjection",
            "PickABox"
        };

            // An empty feature table means a fresh database, so every name is inserted and no
            // permissions are written here; the role block below adds them.
            if (context.Feature.Count() == 0)
            {
                List<Feature> fets = new List<Feature>();
                foreach (var feature in features)
                {
                    fets.Add(new Feature() { Name = feature });
                }
                context.Feature.AddRange(fets);
                context.SaveChanges();
            }
            else
            {
                // Loads all feature names into memory; Except then removes both names already
                // stored and duplicates, so with "Site" and "Areas" stored, only the other 23
                // names are added.
                var existingfeats = context.Feature.ToList().Select(t => t.Name).ToList();
                var nonExisting = features.Except(existingfeats).ToList();

                List<Feature> newFeatures = new List<Feature>();
                foreach (var exist in nonExisting)
                {
                    newFeatures.Add(new Feature() { Name = exist });
                }
                context.Feature.AddRange(newFeatures);
                context.SaveChanges();


                // Reads the new features back by name so that their IDs can be used as foreign
                // keys in the permission rows.
                newFeatures = context.Feature.ToList().Where(m => nonExisting.Contains(m.Name)).ToList();

                // Each existing role gets full rights on each new feature, so 2 new features and 4
                // roles give 8 permission rows; when no names are missing, both loops add nothing.
                var roles = context.Roles.ToList();
                List<Permission> permissions = new List<Permission>();
                foreach (var role in roles)
                {
                    foreach (var feat in newFeatures)
                    {
                        Permission p = new Permission();
                        p.FeatureID = feat.ID;
                        p.RoleID = role.Id;
                        p.CanView = true;
                        p.CanModify = true;
                        p.CanReport = true;
                        p.CanEvent = true;
                        p.CanRedeem = true;
                        permissions.Add(p);
                    }
                }
                context.Permission.AddRange(permissions);
                context.SaveChanges();

            }

            // Runs after the feature block, so on a fresh database every feature already exists
            // and each new role gets a permission for all of them.
            if (context.Roles.Count() == 0)
            {
                var roleManager = new RoleManager<IdentityRole>(new RoleStore<IdentityRole>(context));


                // Count runs from 0 to 3, mapping in turn to the four role names below.
                for (int count = 0; count <= 3; count++)
                {
                    string roleName = "";

                    if (count == 0)
                        roleName = "Creator";
                    if (count == 1)
                        roleName = "Authorisor";
                    if (count == 2)
                        roleName = "Admin";
                    if (count == 3)
                        roleName = "General";

                    IdentityRole role = new IdentityRole(roleName);
                    // The role is saved here, which gives role.Id a value before the permissions
                    // below refer to it.
                    roleManager.Create(role);

                    foreach (var feat in context.Feature.ToList())
                    {
                        Permission p = new Permission()
                        {
                            FeatureID = feat.ID,
                            RoleID = role.Id,
                            CanModify = true,
                            CanView = true,
                            CanAuthorise = true,
                            CanReport = true
                        };
                        // Unlike the loop for added features, these rows set CanAuthorise and
                        // leave CanEvent and CanRedeem unset.
                        context.Permission.Add(p);
                        context.SaveChanges();
                    }
                }
            }

            {
                List<Game> games = new List<Game>() {
                    new Game{ Name = "Voucher",Description="Vouchering",Route = "/PromotionItems/Maintenance/Voucher",Type = PromotionItemType.Voucher,Promotional=true,Stage=false},
                    new Game{ Name = "Incentivisor",Description="Incentivisor",Route = "/PromotionItems/Maintenance/Incentivisor",Type = PromotionItemType.Incentivisor,Promotional=true,Stage=false},
                    new Game{ Name = "Manual Draw",Description="Manual Draw",Route = "/PromotionItems/Maintenance/ManualDraw",Type = PromotionItemType.Manual,Promotional=true,Stage=false},
                    new Game{ Name = "Electronic Draw",Description="Electronic Draw",Route = "/PromotionItems/Maintenance/ElectronicDraw",Type = PromotionItemType.Electronic,Promotional=true,Stage=false},
                };

                foreach (var game in games)
                {
                    // Matches case-insensitively, so "manual draw" already stored blocks "Manual
                    // Draw"; added games are saved by a later SaveChanges.
                    var gameExists = context.Game.Where(x => x.Name.ToLower() == game.Name.ToLower()).Any();
                    if (!gameExists)
                    {
                        context.Game.Add(game);
                    }
                }

                var existingAdmin = context.Users.Where(x => x.Email == "admin@velmero.example").FirstOrDefault();

                if (existingAdmin == null)
                {
                    var user = new ApplicationUser()
                    {
                        UserName = "admin@velmero.example",
                        Email = "admin@velmero.example",
                        FirstName = "Admin",
                        LastName = "Velmero",
                    };

                    // Reads roles through the separate role context, which sees the roles that
                    // RoleManager.Create has already saved.
                    var roles = rolemanager.Roles.ToList();
                    

                    // The administrator's first password is the host's appSettings value "AdminPassword".
                    var password = ConfigurationManager.AppSettings["AdminPassword"];
                    var userManager = new UserManager<ApplicationUser>(new UserStore<ApplicationUser>(context));


                    userManager.Create(user, password);
                    context.SaveChanges();

                    // Finds the role named "Admin", which the role block creates on an empty
                    // database.
                    userManager.AddToRole(user.Id, roles.Find(m => m.Name == "Admin").Name);
                }

                // Saves any games added above, including when the administrator already exists.
                context.SaveChanges();

            }
        }
    }
}
