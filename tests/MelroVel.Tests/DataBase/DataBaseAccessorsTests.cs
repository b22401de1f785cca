/*
 * Integration tests that run the configuration, stock and store database accessors against a real
 * MySQL-protocol database. DataBaseFactAttribute marks each test skipped when the connection
 * variable is absent. Each test instance first empties every table in Tables, then seeds linked
 * rows through InsertStock, InsertStore or Insert. All accessors share the instance's one
 * connection, which Execute opens and closes around each statement. The assertions then check the
 * ids, values and object links those rows should produce.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelroVel.Common.Accessors;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Models.Enums;
using MySql.Data.MySqlClient;
using Xunit;

namespace MelroVel.Tests.DataBase
{
    /// <summary>
    /// A test that needs the database of MELROVEL_DB_CONNECTION, loaded with
    /// MelroVel.Common/Schema/schema.sql (.ci/services/mariadb.sh starts it and sets the variable).
    /// </summary>
    public sealed class DataBaseFactAttribute : FactAttribute
    {
        public DataBaseFactAttribute()
        {
            // ConnectionString is read once when the test class is loaded, so the variable must
            // already be set when the test run starts.
            if (DataBaseAccessorsTests.ConnectionString == null)
            {
                Skip = "MELROVEL_DB_CONNECTION is not set.";
            }
        }
    }

    public class DataBaseAccessorsTests : IDisposable
    {
        internal static readonly string ConnectionString = Environment.GetEnvironmentVariable("MELROVEL_DB_CONNECTION");

        /// <summary>
        /// Every table the tests write to; the constructor deletes from each in this array order.
        /// </summary>
        private static readonly string[] Tables =
        {
            "configuration", "brand", "frame", "stem", "seatpost", "storeGroup", "store", "storeProvider",
            "client", "model", "fit", "capturedFit"
        };

        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own connection, released
        /// in Dispose.
        /// </summary>
        private readonly MySqlConnection connection = new MySqlConnection(ConnectionString);

        public DataBaseAccessorsTests()
        {
            // Each test starts on empty tables and inserts its own rows.
            foreach (string table in Tables)
            {
                // The table name comes from the fixed Tables array, not from outside input.
                Execute("DELETE FROM " + table);
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        [DataBaseFact]
        public void ServerConfigurationIsReadFromTheTable()
        {
            var accessor = new DataBaseConfigurationAccessor(connection);
            // On an empty configuration table, LoadConfiguration throws IndexOutOfRangeException;
            // the test pins this behaviour.
            Assert.Throws<IndexOutOfRangeException>(() => accessor.LoadConfiguration());

            // The last value is the text "2.1.0", which LoadConfiguration returns as new
            // Version(2, 1, 0).
            Insert("configuration", 3, new DateTime(2020, 5, 1), 40, 25, "2.1.0");
            ServerConfiguration configuration = accessor.LoadConfiguration();

            Assert.Equal(3, configuration.Id);
            Assert.Equal(new DateTime(2020, 5, 1), configuration.StockUpdateDate);
            Assert.Equal(40, configuration.SeatThreshold);
            Assert.Equal(25, configuration.HandleBarThreshold);
            Assert.Equal(new Version(2, 1, 0), configuration.LastVersion);
        }

        [DataBaseFact]
        public void StockIsReadWithBrandsAndCoordinates()
        {
            InsertStock();
            var accessor = new DataBaseStockAccessor(connection);

            List<Brand> brands = accessor.LoadBrands();
            // LoadFrames takes the loaded brands so that each frame can point to one of those
            // Brand objects.
            Frame frame = accessor.LoadFrames(brands).Single();
            Stem stem = accessor.LoadStems().Single();
            SeatPost seatPost = accessor.LoadSeatPosts().Single();

            // Sorting by descending ServerId puts Orbea (8) before Look (7), whatever order the
            // query returns.
            Assert.Equal(new[] { "Orbea", "Look" }, brands.OrderByDescending(brand => brand.ServerId).Select(brand => brand.Name));
            // Assert.Same requires the exact Brand instance from the list, here the one for id 8
            // that the frame row names.
            Assert.Same(brands.Single(brand => brand.ServerId == 8), frame.Brand);
            Assert.Equal(FrameType.Road, frame.FrameType);
            Assert.False(frame.IsMale);
            Assert.Equal(73.5f, frame.HandleBarTubeAngle);
            // These are the frame row's values 120, 560, -150 and 540; the 74f between them is not
            // checked here.
            Assert.Equal(new[] { 120, 560, -150, 540 }, new[] { frame.HandleBarTubeCoordinate.X, frame.HandleBarTubeCoordinate.Y, frame.SeatPostCoordinate.X, frame.SeatPostCoordinate.Y });
            Assert.True(frame.IsPublic);
            Assert.Equal(new[] { 10, 20 }, new[] { stem.Coordinate.X, stem.Coordinate.Y });
            Assert.Equal(-6f, stem.Angle);
            // The seatpost row's 5, -15, 300 and 100 become X, Y, Max and Min, in that order.
            Assert.Equal(new[] { 5, -15, 300, 100 }, new[] { seatPost.Coordinate.X, seatPost.Coordinate.Y, seatPost.Max, seatPost.Min });

            // A frame whose brand is not among the given brands is refused.
            Assert.Throws<InvalidOperationException>(() => accessor.LoadFrames(new List<Brand>()));
        }

        [DataBaseFact]
        public void StoreIsLoadedByIdWithItsClientsFitsAndCapturedFits()
        {
            InsertStore();
            // Only ServerId is set; LoadStoreFromId fills this same object in place.
            var store = new Store { ServerId = 5 };

            new DataBaseStoreAccessor(connection).LoadStoreFromId(store, null);

            Assert.Equal("Velo Shop", store.Name);
            Assert.Equal("ann@example.org", store.ContactEmail);
            Assert.True(store.HasBeenUpdatedByManager);
            Assert.Equal(2, store.GroupId);
            // Store 5 gets providers 7 and 8, while the storeProvider row (6, 9) belongs to
            // another store and is left out.
            Assert.Equal(new long[] { 7, 8 }, store.ProviderIds);
            Client client = store.Clients.Single();
            Assert.Equal(50, client.ServerId);
            Assert.True(client.ClientInformation.IsMale);
            Assert.Equal(175f, client.Measurement.Height);
            Fit fit = client.Fits.Single();
            // The fit row holds flexibility as the text "Chameleon", which must come back as the
            // enum value.
            Assert.Equal(Flexibility.Chameleon, fit.FitInformation.Flexibility);
            Assert.Equal(FitType.TriathlonOrTimeTrial, fit.FitInformation.FitType);
            CapturedFit capturedFit = fit.CapturedFits.Single();
            Assert.Equal("Final", capturedFit.Name);
            Assert.Equal(-150, capturedFit.Positions.SaddlePosition.X);
            Assert.Equal(BracketPosition.Upper, capturedFit.FitConfiguration.BracketPosition);
            Assert.Equal("Arione", capturedFit.FitConfiguration.Saddle.Name);
        }

        [DataBaseFact]
        public void ClientsAreLoadedWithTheirModelsAndEachFitOnce()
        {
            InsertStock();
            InsertStore();
            // The model row refers by id to rows seeded above: captured fit 80, frame 11, stem 21
            // and seatpost 31.
            Insert("model", 60, 50, 80, 11, 21, 31, 100, 600, -150, 700, 30, 20, false);
            var accessor = new DataBaseStockAccessor(connection);
            List<Brand> brands = accessor.LoadBrands();
            var stock = new Stock { Frames = accessor.LoadFrames(brands), Stems = accessor.LoadStems(), SeatPosts = accessor.LoadSeatPosts() };
            var store = new Store { ServerId = 5 };

            new DataBaseStoreAccessor(connection).LoadClients(store, stock);

            Client client = store.Clients.Single();
            // A single fit 70 shows that each fit is added only once to the client.
            Assert.Equal(70, client.Fits.Single().ServerId);
            // Loading a client must not leave it flagged as changed.
            Assert.False(client.HasChanged);
            BikeModel model = client.Fits.Single().CapturedFits.Single().Models.Single();
            Assert.Same(stock.Frames.Single(), model.Frame);
            Assert.Equal(20, model.SpacersHeight);
        }

        [DataBaseFact]
        public void StoresGroupsAndFirstUsageAreRead()
        {
            InsertStore();
            // Fit 71 for client 50 is dated 2019-01-02, earlier than fit 70 (2020-03-04), so
            // GetFirstUsage(5) must return 2019-01-02.
            Insert("fit", 71, 50, 40f, 175f, 82f, 60f, 65f, "Earlier", "Bob", "Bull", 0, new DateTime(2019, 1, 2), true);
            // Store 6 has null text fields and no group, so HasGroup is false; with no clients,
            // GetFirstUsage(6) is null.
            Insert("store", 6, null, null, null, null, null, null, null, null, null, null, null, new DateTime(2021, 1, 1), false, null);
            var accessor = new DataBaseStoreAccessor(connection);

            // Sorting by ServerId makes the indexes below not depend on query order.
            List<Store> stores = accessor.LoadStores().OrderBy(store => store.ServerId).ToList();

            Assert.Equal(new long[] { 5, 6 }, stores.Select(store => store.ServerId));
            Assert.Equal("Velo Shop", stores[0].Name);
            Assert.Null(stores[1].Name);
            Assert.False(stores[1].HasGroup);
            Assert.Equal("West", accessor.LoadGroups().Single().Name);
            Assert.Equal(new DateTime(2019, 1, 2), accessor.GetFirstUsage(5));
            Assert.Null(accessor.GetFirstUsage(6));
        }

        private void InsertStock()
        {
            Insert("brand", 7, "Look");
            Insert("brand", 8, "Orbea");
            // The 8 is Orbea's brand id and 11 is the frame id that the model row refers to; the
            // frame type is stored as its int value.
            Insert("frame", 11, "Orca", (int)FrameType.Road, "M", 8, true, 73.5f, 120, 560, 74f, -150, 540, true, false);
            Insert("stem", 21, "Stem 100", 10, 20, 100f, -6f, 40, 0);
            Insert("seatpost", 31, "Post", 5, -15, 300, 100);
        }

        /// <summary>
        /// Store 5 of group 2 with client 50, who has fit 70 with captured fit 80.
        /// </summary>
        private void InsertStore()
        {
            Insert("storeGroup", 2, "West");
            // The final 2 puts store 5 in storeGroup 2, named "West".
            Insert("store", 5, "Velo Shop", "1 Rue Neuve", "Lyon", "69001", "Rhone", "France", "0400", "Ann", "0600",
                "ann@example.org", "3.2", new DateTime(2021, 6, 1), true, 2);
            Insert("storeProvider", 5, 7);
            Insert("storeProvider", 5, 8);
            Insert("storeProvider", 6, 9);
            Insert("client", 50, 5, "Doe", "John", "MALE", "john@example.org", "0700", "2 Rue", "Lyon", "69002", "Rhone",
                "France", new DateTime(1980, 2, 3), "Tarmac", "note", new DateTime(2019, 1, 1), false);
            Insert("fit", 70, 50, 40f, 175f, 82f, 60f, 65f, "First", "Bob", "Chameleon", (int)FitType.TriathlonOrTimeTrial,
                new DateTime(2020, 3, 4), false);
            Insert("capturedFit", 80, 70, "Final", 100, 600, -150, 700, "Arione", 5f, 60f, 172.5f,
                (int)BracketPosition.Upper, false);
        }

        /// <summary>
        /// Inserts one row, the values in the order of the table's columns in schema.sql.
        /// </summary>
        private void Insert(string table, params object[] values)
        {
            // For three values, names is "@p0, @p1, @p2"; the INSERT has no column list, so the
            // values must follow the table's column order.
            string names = string.Join(", ", values.Select((value, index) => "@p" + index));
            // Only the table name goes into the SQL text; the values are bound as parameters by
            // Execute.
            Execute(string.Format("INSERT INTO {0} VALUES ({1})", table, names), values);
        }

        private void Execute(string sql, params object[] values)
        {
            using (var command = new MySqlCommand(sql, connection))
            {
                for (int index = 0; index < values.Length; index++)
                {
                    // Parameter names match the @pN placeholders built by Insert; a DELETE passes
                    // no values and adds none.
                    command.Parameters.AddWithValue("@p" + index, values[index]);
                }

                // The connection is opened only for this statement, and the finally block closes
                // it even when the statement throws, so it is always closed between statements.
                connection.Open();
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
