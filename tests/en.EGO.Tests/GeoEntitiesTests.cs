/*
 * Drives GeoEntities end to end through the EF6 PostgreSQL provider: each test writes rows in one
 * context, then reads them in a new context, so the values come back from the database and not
 * from the change tracker. Every id comes from one random Key plus an offset of 0 to 3. The static
 * constructor registers the Npgsql ADO.NET factory before any context opens. The assertions also
 * check the SQL that NpgsqlSqlGenerator writes for filters, sorts, limits, counts, inserts and
 * updates.
 */
namespace MsamVEdemo.Web.Tests {
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.EntityClient;
    using System.Linq;
    using Npgsql;
    using Xunit;

    /// <summary>
    /// GeoEntities as a caller uses it, against the database that .ci/run prepares, each test with keys of its own.
    /// </summary>
    public class GeoEntitiesTests {
        /// <summary>
        /// Fixed for the whole run, from 10 to 9,999,990 in steps of ten, so offsets 0 to 3 never
        /// reach the next multiple; for example, Key 40 uses ids 40 to 43, and two different Keys
        /// never share an id.
        /// </summary>
        private static readonly int Key = Random.Shared.Next(1, 1000000) * 10;

        /// <summary>
        /// Runs once, before the first test creates a context, so every connection opened below can
        /// resolve the provider name Npgsql.
        /// </summary>
        static GeoEntitiesTests() {
            DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
        }

        [Fact]
        public void OpensThroughEachConstructor() {
            string connectionString = ConfigurationManager.ConnectionStrings["GeoEntities"].ConnectionString;
            using (GeoEntities byName = new GeoEntities())
            using (GeoEntities byString = new GeoEntities(connectionString))
            using (GeoEntities byConnection = new GeoEntities(new EntityConnection(connectionString))) {
                foreach (GeoEntities context in new[] { byName, byString, byConnection }) {
                    Assert.Equal("GeoEntities", context.DefaultContainerName);
                    // The assertion always holds; what it checks is that Count sends a query (a
                    // GROUP BY without keys, with COUNT) through each context without throwing.
                    Assert.True(context.Presenters.Count() >= 0);
                }
            }
        }

        [Fact]
        public void CustomersAreSavedAndReadBack() {
            string id = "C" + Key;
            using (GeoEntities context = new GeoEntities()) {
                Customers customer = Customers.CreateCustomers(id, "Contoso");
                customer.ContactName = "Ann Lee";
                customer.City = "Reston";
                customer.Country = "USA";
                context.AddToCustomers(customer);
                // This second row reuses the CustomerID and differs only in CompanyName, and
                // SaveChanges must report both inserts, so the store has to accept two customers
                // that share an id.
                context.AddToCustomers(Customers.CreateCustomers(id, "Alpine"));
                Assert.Equal(2, context.SaveChanges());
            }
            using (GeoEntities context = new GeoEntities()) {
                Customers[] rows = context.Customers.Where(c => c.CustomerID == id).OrderBy(c => c.CompanyName).ToArray();
                // Sorted by CompanyName, Alpine comes first, so rows[1] is Contoso; Alpine never
                // got a ContactName, hence the null in the first slot.
                Assert.Equal(new[] { "Alpine", "Contoso" }, rows.Select(c => c.CompanyName));
                Assert.Equal(new[] { null, "Ann Lee" }, rows.Select(c => c.ContactName));
                Assert.Equal("Reston", rows[1].City);
                Assert.Equal("USA", rows[1].Country);
                Assert.Null(rows[1].Fax);
            }
        }

        [Fact]
        public void EventsKeepTheirDateTimeAndNullableColumns() {
            // The 250 ms must survive both the value read back and the EventDt == when filter,
            // whose parameter is typed DbType.DateTime2 by NpgsqlServices.DbTypeOf.
            DateTime when = new DateTime(2009, 3, 14, 18, 30, 15, 250);
            int id = Key + 3;
            using (GeoEntities context = new GeoEntities()) {
                Events planned = Events.CreateEvents(id, when, "Denver");
                planned.EventName = "Launch";
                planned.PresenterID = 7;
                context.AddToEvents(planned);
                // Same EventID and city, one day later: the two rows differ only in EventDt, and
                // this one has no PresenterID, which the last assertion relies on.
                context.AddToEvents(Events.CreateEvents(id, when.AddDays(1), "Denver"));
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                Events planned = context.Events.Where(e => e.EventID == id && e.EventDt == when).Single();
                Assert.Equal(when, planned.EventDt);
                Assert.Equal("Launch", planned.EventName);
                Assert.Equal(7, planned.PresenterID);
                Assert.Null(planned.RegCt);
                // Comparing the nullable PresenterID with null reaches the generator as an IsNull
                // expression, written as IS NULL, because = NULL would match no row.
                Assert.Equal(when.AddDays(1), context.Events.Where(e => e.EventID == id && e.PresenterID == null).Single().EventDt);
            }
        }

        [Fact]
        public void MSAMEventsKeepAllNineteenProperties() {
            int other = Key + 1;
            using (GeoEntities context = new GeoEntities()) {
                MSAMEvents row = MSAMEvents.CreateMSAMEvents(Key);
                row.WWEID = 9876543210123;
                row.StartDate = new DateTime(2008, 11, 4, 9, 0, 0);
                row.EventType = "Seminar";
                row.City = "Austin";
                row.State = "TX";
                row.Area = "South";
                row.Region = "Central";
                row.Venue = "Hall";
                row.VenueAddress = "1 Main St";
                row.VenueCity = "Round Rock";
                row.VenueState = "TX";
                row.VenueZip = "78664";
                row.Presenter = "Ann";
                row.BackupPresenter = "Bob";
                row.Registered = 120;
                row.Tier = "Gold";
                row.Lat = 30.508255m;
                row.Long = -97.678896m;
                context.AddToMSAMEvents(row);
                context.AddToMSAMEvents(MSAMEvents.CreateMSAMEvents(other));
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                // Both rows fall in the id range; DESC NULLS LAST, as the generator writes it,
                // puts the other row's null Lat after the filled one, so First returns the filled
                // row.
                MSAMEvents row = context.MSAMEvents.Where(m => m.id >= Key && m.id <= other).OrderByDescending(m => m.Lat).First();
                // Elements compare by Equals on boxed values, so each expected literal needs the
                // property's exact type, as with 9876543210123L for a long or 30.508255m for a
                // decimal.
                Assert.Equal(new object[] { Key, 9876543210123L, new DateTime(2008, 11, 4, 9, 0, 0), "Seminar", "Austin", "TX", "South", "Central", "Hall", "1 Main St", "Round Rock", "TX", "78664", "Ann", "Bob", 120, "Gold", 30.508255m, -97.678896m },
                    new object[] { row.id, row.WWEID, row.StartDate, row.EventType, row.City, row.State, row.Area, row.Region, row.Venue, row.VenueAddress, row.VenueCity, row.VenueState, row.VenueZip, row.Presenter, row.BackupPresenter, row.Registered, row.Tier, row.Lat, row.Long });
                Assert.Null(context.MSAMEvents.First(m => m.id == other).Lat);
            }
        }

        [Fact]
        public void PresentersAreSavedAndReadBack() {
            using (GeoEntities context = new GeoEntities()) {
                Presenters presenter = Presenters.CreatePresenters(Key, "Dana Reyes");
                presenter.Title = "Evangelist";
                presenter.District = "East";
                context.AddToPresenters(presenter);
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                Presenters presenter = context.Presenters.Where(p => p.PresenterID == Key).Single();
                Assert.Equal("Dana Reyes", presenter.PresenterName);
                Assert.Equal("Evangelist", presenter.Title);
                Assert.Null(presenter.ImageURL);
                Assert.Equal("East", presenter.District);
            }
        }

        [Fact]
        public void ZctasKeepTheirDecimalsExactly() {
            // Reduced to fit a short: for Key 1234560 the id is 4560, and since Key is a multiple
            // of ten, the remainder never exceeds 29990, below 32767.
            short id = (short)(Key % 30000);
            using (GeoEntities context = new GeoEntities()) {
                context.AddTozctas(zctas.Createzctas(id, "20500", -77.036500m, 38.8976760m));
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                zctas row = context.zctas.Where(z => z.id == id && z.zcta == "20500").Single();
                // The invariant culture fixes the decimal point, and the trailing zeros in
                // -77.036500 appear only if both the column and the decimal read back keep the
                // scale that was sent.
                Assert.Equal("-77.036500", row.cLongitude.ToString(System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal("38.8976760", row.cLatitude.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void AdjecentZCTAsAreFoundByTheirBase() {
            string baseZCTA = "B" + Key;
            using (GeoEntities context = new GeoEntities()) {
                context.AddToAdjecentZCTAs(AdjecentZCTAs.CreateAdjecentZCTAs(Key, baseZCTA, "22202"));
                context.AddToAdjecentZCTAs(AdjecentZCTAs.CreateAdjecentZCTAs(Key + 1, baseZCTA, "22201"));
                // This row holds baseZCTA in AdjZCTA, so the filter on baseZCTA must leave it out:
                // two matches, with 22201 before 22202 by AdjZCTA.
                context.AddToAdjecentZCTAs(AdjecentZCTAs.CreateAdjecentZCTAs(Key + 2, "22201", baseZCTA));
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                Assert.Equal(new[] { "22201", "22202" }, context.AdjecentZCTAs.Where(a => a.baseZCTA == baseZCTA).OrderBy(a => a.AdjZCTA).Select(a => a.AdjZCTA).ToArray());
                Assert.Equal(2, context.AdjecentZCTAs.Count(a => a.baseZCTA == baseZCTA));
            }
        }

        [Fact]
        public void AnEditIsSavedAndOtherRowsAreUntouched() {
            int edited = Key + 1, other = Key + 2;
            using (GeoEntities context = new GeoEntities()) {
                context.AddToPresenters(Presenters.CreatePresenters(edited, "Eve"));
                context.AddToPresenters(Presenters.CreatePresenters(other, "Finn"));
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                context.Presenters.First(p => p.PresenterID == edited).Title = "Lead";
                // Only the one tracked presenter changed, so a single UPDATE is written and
                // SaveChanges reports 1; Finn, never loaded here, keeps a null Title.
                Assert.Equal(1, context.SaveChanges());
            }
            using (GeoEntities context = new GeoEntities()) {
                Assert.Equal(new[] { "Lead", null }, context.Presenters.Where(p => p.PresenterID == edited || p.PresenterID == other).OrderBy(p => p.PresenterID).Select(p => p.Title).ToArray());
            }
        }

        [Fact]
        public void ARequiredNullIsRefusedAndNothingIsSaved() {
            string id = "N" + Key;
            // CreateCustomers rejects a null CompanyName with ConstraintException, and so does the
            // setter below; the failed assignment leaves Kept in place, and the last query shows
            // that Kept is what was saved.
            Assert.Throws<ConstraintException>(() => Customers.CreateCustomers(id, null));
            using (GeoEntities context = new GeoEntities()) {
                Customers customer = Customers.CreateCustomers(id, "Kept");
                context.AddToCustomers(customer);
                Assert.Throws<ConstraintException>(() => customer.CompanyName = null);
                context.SaveChanges();
            }
            using (GeoEntities context = new GeoEntities()) {
                Assert.Equal(new[] { "Kept" }, context.Customers.Where(c => c.CustomerID == id).Select(c => c.CompanyName).ToArray());
            }
        }

        [Fact]
        public void FiltersAndSortsSelectTheRightRows() {
            int[] counts = { 5, 10, 15 };
            using (GeoEntities context = new GeoEntities()) {
                for (int i = 0; i < counts.Length; i++) {
                    // Rows: Key is Provo with 5, Key + 1 is Boise with 10, Key + 2 is Provo with
                    // 15.
                    Events row = Events.CreateEvents(Key + i, new DateTime(2010, 1, 1), i == 1 ? "Boise" : "Provo");
                    row.RegCt = counts[i];
                    context.AddToEvents(row);
                }
                context.SaveChanges();
            }
            int first = Key, last = Key + 2;
            using (GeoEntities context = new GeoEntities()) {
                IQueryable<Events> mine = context.Events.Where(e => e.EventID >= first && e.EventID <= last);
                Assert.Equal(1, mine.Count(e => e.RegCt < 10));
                Assert.Equal(2, mine.Count(e => e.RegCt > 5));
                Assert.Equal(2, mine.Count(e => e.RegCt != 10));
                Assert.Equal(2, mine.Count(e => !(e.City == "Boise")));
                Assert.Equal(2, mine.Count(e => e.RegCt == 5 || e.RegCt == 15));
                // City ascending puts Boise (10) ahead of the two Provo rows, which RegCt
                // descending orders 15 then 5, giving 10, 15, 5.
                Assert.Equal(new[] { 10, 15, 5 }, mine.OrderBy(e => e.City).ThenByDescending(e => e.RegCt).Select(e => e.RegCt.Value).ToArray());
                Assert.Equal(new[] { 15, 10 }, mine.OrderByDescending(e => e.RegCt).ThenBy(e => e.City).Take(2).Select(e => e.RegCt.Value).ToArray());
                // Take before Count puts the LIMIT inside the FROM subquery of the GROUP BY, so
                // the count is 2 and not 3.
                Assert.Equal(2, mine.OrderBy(e => e.EventID).Take(2).Count());
            }
        }

        [Fact]
        public void AnExpressionTheProviderCannotWriteIsRefused() {
            using (GeoEntities context = new GeoEntities()) {
                // StartsWith becomes an expression kind that the generator has no case for, so
                // NotSupportedException is thrown while EF compiles the command, and EF wraps it
                // in EntityCommandCompilationException.
                EntityCommandCompilationException refused = Assert.Throws<EntityCommandCompilationException>(() => context.Customers.Where(c => c.City.StartsWith("R")).ToList());
                Assert.IsType<NotSupportedException>(refused.InnerException);
            }
        }
    }
}
