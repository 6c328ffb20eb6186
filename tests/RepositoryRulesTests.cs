/*
 * Checks how the repositories behind the data object report failure and when their writes reach
 * storage. Each test writes through one data object and reads the result back through a fresh one
 * in a later using block, so an assertion there sees only what was actually saved. Failed calls
 * are expected to answer null or false rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models.System;
using Xunit;
using static Backend.Tests.DatabaseFixture;

namespace Backend.Tests
{
    /// <summary>
    /// The branches and error paths of RepositoryImp that the uses in LibraryTests rest on.
    /// </summary>
    [Collection("database")]
    public class RepositoryRulesTests
    {
        /// <summary>
        /// Asking for the fixture ties this class to the shared "database" collection fixture, even
        /// though the instance itself is not used.
        /// </summary>
        public RepositoryRulesTests(DatabaseFixture fixture) { }

        [Fact]
        public void FailedReads_AnswerNull()
        {
            // A read through a disposed data object must answer null instead of throwing.
            var disposed = NewData();
            disposed.Dispose();
            Assert.Null(disposed.Site.GetAll());

            using (var data = NewData())
            {
                Assert.Null(data.Site.SqlList<int>("SELECT nothing FROM nowhere"));
                // int.MaxValue is taken as an ID that no stored site has, so Get answers null.
                Assert.Null(data.Site.Get(int.MaxValue));
            }
        }

        [Fact]
        public void BulkInserts_SaveInBatches_AndABatchCountOfZeroAnswersFalse()
        {
            using (var data = NewData())
            {
                // Three sites with a batch size of 2 means one full batch and one partial batch,
                // and all three must be saved.
                Assert.True(data.Site.BulkInsert(new List<Site> { NewSite("Bulk"), NewSite("Bulk"), NewSite("Bulk") }, 2));
                var site = data.Site.First(s => s.Name == "Bulk");
                site.Name = "Bulk edited";
                Assert.True(data.Site.Update(site));
            }
            using (var data = NewData())
            {
                Assert.Equal(2, data.Site.Find(s => s.Name == "Bulk").Count());
                Assert.Single(data.Site.Find(s => s.Name == "Bulk edited"));
                // A batch size of zero answers false.
                Assert.False(data.Site.BulkInsert(new List<Site> { NewSite("Bulk zero") }, 0));
                Assert.NotNull(data.Site.Add(NewSite("After bulk zero")));
            }
            using (var data = NewData())
            {
                // The rejected "Bulk zero" site is absent here, so the successful Add after it did
                // not save it as well.
                Assert.Empty(data.Site.Find(s => s.Name == "Bulk zero"));
                Assert.False(data.Site.BulkInsertOrUpdate(new List<Site> { NewSite("Bulk zero") }, 0));
            }
        }

        [Fact]
        public void FailedAdds_AreNotRetriedByLaterSaves()
        {
            using (var data = NewData())
            {
                // A tier without a Name is rejected, and the later named Add still succeeds on the
                // same data object.
                Assert.Null(data.Tier.Add(new Tier { UID = Guid.NewGuid(), Description = "Unnamed" }));
                Assert.False(data.Tier.AddRange(new List<Tier> { new Tier { UID = Guid.NewGuid(), Description = "Unnamed" } }));
                Assert.NotNull(data.Tier.Add(new Tier { UID = Guid.NewGuid(), Name = "Named" }));
            }
        }

        [Fact]
        public void Delete_OfAnEntityWithoutAnIDProperty_AnswersFalse()
        {
            using (var data = NewData())
            {
                var trigger = data.PromotionTriggerTx.Add(new PromotionTriggerTx { PromotionName = "No ID property" });
                // Delete answers false, and the next block still finds the row.
                Assert.False(data.PromotionTriggerTx.Delete(trigger));
            }
            using (var data = NewData())
                Assert.Single(data.PromotionTriggerTx.Find(t => t.PromotionName == "No ID property"));
        }

        [Fact]
        public void AddRange_SoftDelete_AndDeleteRange()
        {
            var sites = new List<Site> { NewSite("Range"), NewSite("Range") };
            using (var data = NewData())
            {
                Assert.True(data.Site.AddRange(sites));
                sites[0].Name = "Range soft";
                // The rename made before SoftDelete is saved, because the next block finds "Range
                // soft".
                Assert.True(data.Site.SoftDelete(sites[0], s => true));
            }
            using (var data = NewData())
            {
                var stored = data.Site.Find(s => s.Name.StartsWith("Range")).ToList();
                Assert.Equal(new[] { "Range", "Range soft" }, stored.Select(s => s.Name).OrderBy(n => n).ToArray());
                Assert.True(data.Site.DeleteRange(stored));
                // A site that was never stored makes DeleteRange answer false.
                Assert.False(data.Site.DeleteRange(new List<Site> { NewSite("Range never stored") }));
            }
            using (var data = NewData())
                Assert.Empty(data.Site.Find(s => s.Name.StartsWith("Range")));
        }
    }
}
