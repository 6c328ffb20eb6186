/*
 * Three contexts are used in turn. The first only reports whether the database exists, and the
 * second looks up the administrator and counts seeded rows. The third is wrapped in a DataService
 * whose Tier repository makes the Tier changes.
 */
using System;
using System.Linq;
using DataAccess.Context;
using DataAccess.DataSource;
using Models.System;

/// <summary>
/// One short run through the library: create or migrate the database and seed it, then, as the
/// seeded administrator, add, read, update, list, count and delete a Tier.
/// </summary>
class Program
{
    static void Main()
    {
        // The existence check runs before CreateAndUpdateDB, so it reports the state the run
        // started from.
        using (var context = new DbContext())
            Console.WriteLine(context.Database.Exists() ? "Database exists: migrating and seeding" : "No database: creating and seeding");
        DbHelper.CreateAndUpdateDB();

        string adminId;
        using (var context = new DbContext())
        {
            // First throws if no user has this email, so this lookup depends on the seeding above.
            adminId = context.Users.First(u => u.Email == "admin@velmero.example").Id;
            Console.WriteLine($"Seeded: {context.Feature.Count()} features, {context.Roles.Count()} roles, {context.Permission.Count()} permissions, {context.Game.Count()} games");
        }

        using (var data = new DataService(new DbContext(adminId)))
        {
            // Counting audit rows before any save lets the last line print only those added inside
            // this block; for example, 12 before and 15 after prints 3.
            int auditsBefore = data.DBontext.AuditEntries.Count();
            var tier = data.Tier.Add(new Tier { UID = Guid.NewGuid(), Name = "Gold", Description = "Example tier" });
            Console.WriteLine($"Added tier {tier.ID}: {tier.Name}");
            Console.WriteLine($"Read back: {data.Tier.Get(tier.ID).Name}");
            tier.Name = "Platinum";
            Console.WriteLine($"Updated: {data.Tier.Update(tier)}, now {data.Tier.Get(tier.ID).Name}");
            Console.WriteLine("Tiers: " + string.Join(", ", data.Tier.GetAll().Select(t => $"{t.ID} {t.Name}")));
            // The raw SQL names the Tier table, matching the Table attribute on the Tier class.
            Console.WriteLine($"Rows counted by SqlSingle: {data.Tier.SqlSingle<int>("SELECT COUNT(*) FROM Tier")}");
            Console.WriteLine($"Deleted: {data.Tier.Delete(tier)}");
            Console.WriteLine($"Audit entries written by these saves: {data.DBontext.AuditEntries.Count() - auditsBefore}");
        }
    }
}
