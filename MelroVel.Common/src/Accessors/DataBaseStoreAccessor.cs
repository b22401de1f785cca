/*
 * Loads stores, groups, clients, fits, captured fits and bike models from a MySQL database and
 * turns each result row into in-memory objects. Every loader builds a parameterized SELECT, fills
 * a DataSet through a MySqlDataAdapter on the shared connection, and maps columns either through
 * the DBNull-tolerant converters at the bottom or through direct casts. Loading is nested: a store
 * pulls in its providers; each client pulls in its fits, and each fit its captured fits. Models
 * are attached afterwards in a separate pass that looks up parts in a Stock, so that pass only
 * works after the captured fits are loaded.
 */
namespace MelroVel.Common.Accessors
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Configurations;
    using DataHolder;
    using DataHolder.Enums;
    using MySql.Data.MySqlClient;
    using Lorrezo;
    using Lorrezo.Geometry;

    public class DataBaseStoreAccessor : IStoreAccessor
    {
        #region Fields

        public const string StoreTableName = "store";
        public const string StoreGroupTableName = "storeGroup";
        public const string AdministrativeTableName = "administrative";
        public const string InvoiceConfigurationTableName = "invoiceConfiguration";
        public const string MotorConfigurationTableName = "motorConfiguration";
        public const string StoreProviderTableName = "storeProvider";
        public const string ClientTableName = "client";
        public const string FitTableName = "fit";
        public const string InvoiceTableName = "invoice";

        public const string ModelTableName = "model";
        public const string CapturedFitTableName = "capturedFit";
        public const string MotorTableName = "motor";
        public const string GuruFitUnitTableName = "guruFitUnit";

        /// <summary>
        /// The connection is supplied by the caller and is never opened, closed or disposed here.
        /// DbDataAdapter.Fill opens a closed connection itself and closes it again, so the caller
        /// may pass it in either state.
        /// </summary>
        private readonly MySqlConnection mySqlConnection;

        #endregion

        #region Constructors and Destructors

        public DataBaseStoreAccessor(MySqlConnection mySqlConnection)
        {
            this.mySqlConnection = mySqlConnection;
        }

        #endregion

        #region Public methods
               
        public bool IsExist(long storeId, string name)
        {
            throw new NotSupportedException();
        }

        public void CreateStore(Store store)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Uses store.ServerId as the key and fills the caller's object in place. If no row
        /// matches, the store is left unchanged. Clients are loaded with their fits and captured
        /// fits but without models.
        /// </summary>
        public void LoadStoreFromId(Store store, Stock stock)
        {
            string query = string.Format("SELECT * FROM {0} WHERE storeId=@storeId", StoreTableName);

            var da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@storeId", store.ServerId);
            var dataSet = new DataSet();
            da.Fill(dataSet, StoreTableName);
            
            foreach (DataRow row in dataSet.Tables[StoreTableName].Rows)
            {                
                PopulateStore(store, row);
                store.Clients = LoadClients(store.ServerId);
            }
        }        

        /// <summary>
        /// Each store's ServerId is set before PopulateStore because PopulateStore queries
        /// providers by that id. Clients are not loaded here.
        /// </summary>
        public IList<Store> LoadStores()
        {
            var stores = new List<Store>();
            string query = string.Format("SELECT * FROM {0}", StoreTableName);

            var da = new MySqlDataAdapter(query, mySqlConnection);
            var dataSet = new DataSet();
            da.Fill(dataSet, StoreTableName);

            foreach (DataRow row in dataSet.Tables[StoreTableName].Rows)
            {
                long storeId = ConvertToLong(row["storeId"]);
                var store = new Store { ServerId = storeId };                

                PopulateStore(store, row);

                stores.Add(store);
            }

            return stores;
        }        

        public void SaveClientsData(Store store)
        {
            throw new NotSupportedException();
        }

        public IList<Group> LoadGroups()
        {
            var groups = new List<Group>();

            string query = string.Format("SELECT * FROM {0}", StoreGroupTableName);

            var da = new MySqlDataAdapter(query, mySqlConnection);
            var dataSet = new DataSet();
            da.Fill(dataSet, StoreGroupTableName);

            foreach (DataRow row in dataSet.Tables[StoreGroupTableName].Rows)
            {
                long groupId = ConvertToLong(row["groupId"]);
                // Name is cast directly, so a NULL name throws InvalidCastException, unlike
                // columns read through ConvertToString.
                var group = new Group { ServerId = groupId, Name = (string)row["name"]};

                groups.Add(group);
            }

            return groups;
        }

        public void SaveGroup(Group group)
        {
            throw new NotSupportedException();
        }

        public IList<Store> LoadStoresFromGroup(long groupId, long excludedStoreId = -1)
        {
            throw new NotSupportedException();
        }
               
        /// <summary>
        /// Replaces store.Clients with a freshly loaded list, then attaches models to each client.
        /// This order is required, because LoadModels searches the client's captured fits, which
        /// LoadClients fills.
        /// </summary>
        public void LoadClients(Store store, Stock stock)
        {
            store.Clients = LoadClients(store.ServerId);

            foreach (Client client in store.Clients)
            {
                LoadModels(client, stock);
                // Cleared after the models are added, so each client ends up marked unchanged even
                // though its collections were just filled.
                client.HasChanged = false;
            }
        }

        public void Synchronize(Store store)
        {
            throw new NotSupportedException();
        }

        public void PushData(Store store)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the earliest creation date among all fits of all clients belonging to the store.
        /// The joins go fit to client through client_clientId and client to store through
        /// store_storeId. For example, fits created on two different days give the earlier day.
        /// </summary>
        public DateTime? GetFirstUsage(long storeId)
        {
            var query = new StringBuilder(string.Format("SELECT Min({0}.creationDate) FROM {0} ", FitTableName));
            query.Append(string.Format("JOIN {0} ON {0}.clientId = {1}.client_clientId ", ClientTableName, FitTableName));
            query.Append(string.Format("JOIN {0} ON {0}.storeId = {1}.store_storeId ", StoreTableName, ClientTableName));
            query.Append(string.Format("WHERE {0}.storeId = @storeId", StoreTableName));
            
            var da = new MySqlDataAdapter(query.ToString(), mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@storeId", storeId);
            var dataSet = new DataSet();
            da.Fill(dataSet, StoreTableName);

            // An aggregate without GROUP BY always yields exactly one row, so Rows[0] exists even
            // when the store has no fits. In that case MIN is NULL and the method returns null.
            var row = dataSet.Tables[StoreTableName].Rows[0];
            if (row[0] != DBNull.Value)
            {
                // Unboxes the value, so the driver must return it as a DateTime.
                return (DateTime?)row[0];
            }
            return null;
        }

        public void RemoveStore(long storeId)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Requires store.ServerId to be set already, because LoadProviders queries by it. Text
        /// columns and group_groupId tolerate NULL, which becomes null or 0. resyncDate and
        /// updatedByManager are cast directly, so a NULL in either throws InvalidCastException.
        /// </summary>
        private void PopulateStore(Store store, DataRow row)
        {
            store.Name = ConvertToString(row["name"]);
            store.Address = ConvertToString(row["address"]);
            store.City = ConvertToString(row["city"]);
            store.ZipCode = ConvertToString(row["zipCode"]);
            store.State = ConvertToString(row["state"]);
            store.Country = ConvertToString(row["country"]);
            store.Phone = ConvertToString(row["phone"]);
            store.ContactName = ConvertToString(row["responsiblePerson"]);
            store.ContactPhone = ConvertToString(row["responsiblePhone"]);

            store.ContactEmail = ConvertToString(row["responsibleMail"]);
            store.SoftwareVersion = ConvertToString(row["version"]);
            store.ResynchronizationDate = (DateTime)row["resyncDate"];
            store.HasBeenUpdatedByManager = (bool)row["updatedByManager"];
            store.Providers = LoadProviders(store.ServerId);
            store.GroupId = ConvertToLong(row["group_groupId"]);
        }

        /// <summary>
        /// Only the brand id is read from each row. Every other Brand member is left at its
        /// default.
        /// </summary>
        private List<Brand> LoadProviders(long storeId)
        {
            var providers = new List<Brand>();
            var query = string.Format("SELECT * FROM {0} WHERE store_storeId=@storeId", StoreProviderTableName);
            var da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@storeId", storeId);
            var dataSet = new DataSet();
            da.Fill(dataSet, StoreProviderTableName);
            foreach (DataRow row in dataSet.Tables[StoreProviderTableName].Rows)
            {
                providers.Add(new Brand { ServerId = ConvertToLong(row["brand_brandId"]) });
            }

            return providers;
        }

        private void CreateMotors(ref GfuConfiguration configuration)
        {
            string query = string.Format("SELECT * FROM {0} WHERE guruFitUnit_guruFitUnitId=@guruFitUnitId", MotorTableName);
            MySqlDataAdapter da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@guruFitUnitId", configuration.ServerId);
            DataSet dataSet = new DataSet();
            da.Fill(dataSet, MotorTableName);
            var rows = dataSet.Tables[MotorTableName].Rows;
            configuration.Motors = new Motor[rows.Count];

            for (int i = 0; i < rows.Count; i++)
            {
                var row = rows[i];
                configuration.Motors[i] = new Motor
                {
                    Index = ConvertToInt(row["index"]),
                    GfuPartType = (GfuPartType)ConvertToInt(row["partType"]),
                    Orientation = (Orientation)ConvertToInt(row["orientation"]),
                    Offset = ConvertToInt(row["offset"]),
                    Length = ConvertToInt(row["length"]),
                    Angle = ConvertToFloat(row["angle"])
                };

                configuration
                    .MotorsControllerConfiguration
                    .Maximums[i] = ConvertToInt(row["lengthInFlank"]);
            }
        }

        /// <summary>
        /// Issues one fit query per client, plus one captured-fit query per fit. Each client is
        /// added first and then filled through LoadFits.
        /// </summary>
        private List<Client> LoadClients(long storeId)
        {
            var clients = new List<Client>();

            string query = string.Format("SELECT * FROM {0} WHERE store_storeId=@storeId", ClientTableName);

            var da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@storeId", storeId);
            var dataSet = new DataSet();
            da.Fill(dataSet, ClientTableName);

            foreach (DataRow row in dataSet.Tables[ClientTableName].Rows)
            {
                // Text fields map NULL to null, but birthDate is cast directly, so a NULL birth
                // date throws.
                var clientInformation = new ClientInformation
                {
                    LastName = ConvertToString(row["lastName"]),
                    FirstName = ConvertToString(row["firstName"]),
                    IsMale = "male".Equals(ConvertToString(row["sex"]), StringComparison.InvariantCultureIgnoreCase),
                    Email = ConvertToString(row["email"]),
                    PhoneNumber = ConvertToString(row["phone"]),
                    Address = ConvertToString(row["address"]),
                    City = ConvertToString(row["city"]),
                    ZipCode = ConvertToString(row["zip"]),
                    State = ConvertToString(row["state"]),
                    Country = ConvertToString(row["country"]),
                    BirthDate = (DateTime)row["birthDate"],
                    CurrentBike = ConvertToString(row["currentBike"]),
                    Notes = ConvertToString(row["note"])
                };

                var client = new Client
                {
                    ServerId = Convert.ToInt64(row["clientId"]),
                    ClientInformation = clientInformation,
                    CreationDate = (DateTime)row["creationDate"],
                    IsHidden = (bool)row["hidden"]
                };

                clients.Add(client);                
                LoadFits(client);                
            }

            return clients;
        }

        /// <summary>
        /// Every id, coordinate and flag is cast directly, so NULL in any of these columns throws
        /// InvalidCastException.
        /// </summary>
        private void LoadModels(Client client, Stock stock)
        {
            string query = string.Format("SELECT * FROM {0} WHERE client_clientId=@clientId", ModelTableName);

            var da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@clientId", client.ServerId);
            var dataSet = new DataSet();
            da.Fill(dataSet, ModelTableName);

            foreach (DataRow row in dataSet.Tables[ModelTableName].Rows)
            {
                long frameId = (long)row["frame_frameId"];
                long stemId = (long)row["stem_stemId"];
                long seatpostId = (long)row["seatpost_seatPostId"];
                long capturedFitId = (long)row["capturedFit_capturedFitId"];
                
                var model = new BikeModel
                {
                    ServerId = (long)row["modelId"],
                    Frame = stock.Frames.FirstOrDefault(frame => frame.ServerId == frameId),
                    Stem = stock.Stems.FirstOrDefault(stem => stem.ServerId == stemId),
                    SeatPost = stock.SeatPosts.FirstOrDefault(seatPost => seatPost.ServerId == seatpostId),
                    ModelPositions = new GfuPosition
                                         {
                                            HandleBarPosition = new Coordinate((int)row["modelHx"], (int)row["modelHy"]), 
                                            SaddlePosition = new Coordinate((int)row["modelSx"], (int)row["modelSy"])
                                         },
                    SeatPostHeight = (int)row["seatSpacerY"],
                    SpacersHeight = (int)row["stemSpacerY"],
                    IsHidden = (bool)row["hidden"]
                };

                // Searches the captured fits of every fit of this client. First throws
                // InvalidOperationException when no captured fit has this id, so the client's fits
                // and captured fits must be loaded before this runs.
                client.Fits.SelectMany(fit => fit.CapturedFits).First(capturedFit => capturedFit.ServerId == capturedFitId).Models.Add(model);
            }
        }

        /// <summary>
        /// Each fit row is turned into a Fit whose captured fits are loaded immediately. The Fit is
        /// then appended to client.Fits.
        /// </summary>
        private void LoadFits(Client client)
        {
            string query = string.Format("SELECT * FROM {0} WHERE client_clientId=@clientId", FitTableName);

            var da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@clientId", client.ServerId);
            var dataSet = new DataSet();
            da.Fill(dataSet, FitTableName);

            foreach (DataRow row in dataSet.Tables[FitTableName].Rows)
            {
                // body measurements
                client.Measurement.ShoulderWidth = (float)row["shoulderWidth"];
                // Every fit row writes to the same client.Measurement, so after the loop the
                // client holds the measurements of the last row read. client.Measurement must
                // already be non-null.
                client.Measurement.Height = (float)row["height"];
                client.Measurement.Inseam = (float)row["inseam"];
                client.Measurement.Torso = (float)row["torso"];
                client.Measurement.ArmLength = (float)row["rightArmLength"];

                var fitInformation = new FitInformation
                {
                    Title = ConvertToString(row["title"]),
                    OperatorName = ConvertToString(row["operatorName"]),
                    Flexibility = (Models.Enums.Flexibility)Enum.Parse(
                        typeof(Models.Enums.Flexibility), 
                        ConvertToString(row["flexibility"])),
                    FitType = (FitType)(int)row["fitType"]
                };

                var fit = new Fit
                {
                    ServerId = Convert.ToInt64(row["fitId"]),
                    FitInformation = fitInformation,
                    CreationDate = (DateTime)row["creationDate"],
                    IsHidden = (bool)row["hidden"]
                };

                // Captured fits are loaded before HasChanged is cleared, so filling them does not
                // leave the fit marked changed.
                LoadCapturedFits(fit);
                fit.HasChanged = false;
                client.Fits.Add(fit);
            }
        }
        
        /// <summary>
        /// Each captured fit combines a saddle, a handlebar and the stored position and crank data.
        /// It is appended to fit.CapturedFits, where LoadModels later finds it by ServerId.
        /// </summary>
        private void LoadCapturedFits(Fit fit)
        {
            var query = string.Format("SELECT * FROM {0} WHERE fit_fitId=@fitId", CapturedFitTableName);
            var da = new MySqlDataAdapter(query, mySqlConnection);
            da.SelectCommand.Parameters.AddWithValue("@fitId", fit.ServerId);
            var dataSet = new DataSet();
            da.Fill(dataSet, CapturedFitTableName);

            foreach (DataRow row in dataSet.Tables[CapturedFitTableName].Rows)
            {
                // Saddle name tolerates NULL, but thickness and clamp-to-nose are unboxed as
                // float, so NULL or a different numeric type throws.
                var saddle = new Saddle
                {
                    Name = ConvertToString(row["saddleType"]),
                    Thickness = (float)row["saddleThickness"],
                    ClampToNose = (float)row["saddleClampToNose"]
                };

                // No handlebar column is read. The configuration gets a default Handlebar.
                var handlebar = new Handlebar();

                var capturedFit = new CapturedFit
                {
                    ServerId = Convert.ToInt64(row["capturedFitId"]),
                    Name = ConvertToString(row["name"]),
                    Positions = new GfuPosition
                    {
                        HandleBarPosition = new Coordinate((int)row["hx"], (int)row["hy"]),
                        SaddlePosition = new Coordinate((int)row["sx"], (int)row["sy"])
                    },
                    FitConfiguration = new FitConfiguration
                    {
                        Saddle = saddle,
                        Handlebar = handlebar,
                        CrankLength = (float)row["crankLength"],
                        BracketPosition = (BracketPosition)(int)row["bottomBracketPosition"]
                    },
                    IsHidden = (bool)row["hidden"]
                };

                fit.CapturedFits.Add(capturedFit);
                // The flag is cleared after the object is built and added, so it starts out
                // unchanged.
                capturedFit.HasChanged = false;
            }
        }

        /// <summary>
        /// DBNull becomes null. Any other value must already be a string, or the cast throws.
        /// </summary>
        private static string ConvertToString(object toConvert)
        {
            return toConvert == DBNull.Value ? null : (string)toConvert;
        }

        /// <summary>
        /// DBNull becomes 0. Other values are unboxed, so the column must arrive as a long; an int
        /// column, for example, throws InvalidCastException here.
        /// </summary>
        private static long ConvertToLong(object toConvert)
        {
            return toConvert == DBNull.Value ? 0 : (long)toConvert;
        }

        /// <summary>
        /// DBNull becomes 0. Other values must be boxed as int.
        /// </summary>
        private static int ConvertToInt(object toConvert)
        {
            return toConvert == DBNull.Value ? 0 : (int)toConvert;
        }

        private static float ConvertToFloat(object toConvert)
        {
            // DBNull becomes 0. Other values must be boxed as float; a double from the driver
            // throws.
            return toConvert == DBNull.Value ? 0 : (float)toConvert;
        }
        #endregion
    }
}
