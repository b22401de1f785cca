using System;
using System.Data;
using MySql.Data.MySqlClient;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Accessors
{
    /// <summary>
    /// Provides access of <see cref="ServerConfiguration"/> objects to a database.
    /// </summary>
    public class DataBaseConfigurationAccessor : IConfigurationAccessor
    {
        private readonly MySqlConnection mySqlConnection;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataBaseConfigurationAccessor"/> class.
        /// </summary>
        /// <param name="mySqlConnection">The MySql database connection.</param>
        public DataBaseConfigurationAccessor(MySqlConnection mySqlConnection)
        {
            this.mySqlConnection = mySqlConnection;
        }

        /// <summary>
        /// The name of the table to create and save configuration.
        /// </summary>
        public const string TableName = "configuration";

        /// <see cref="IConfigurationAccessor.LoadConfiguration"/>
        public ServerConfiguration LoadConfiguration()
        {
            // Create configuration instance.
            string selectQuery = string.Format("SELECT * FROM {0}", TableName);

            // Fill opens and closes the connection itself if it is closed, and leaves it open if
            // it was already open.
            MySqlDataAdapter adapter = new MySqlDataAdapter(selectQuery, mySqlConnection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, TableName);
            // Only the first row is used. An empty table throws here.
            DataRow row = dataSet.Tables[TableName].Rows[0];
            // Load raw data into a configuration.
            return new ServerConfiguration()
            {
                Id = (int)row["configurationId"],
                StockUpdateDate = (DateTime)row["stockUpdateDate"],
                SeatThreshold = (int)row["seatThreshold"],
                HandleBarThreshold = (int)row["handleBarThreshold"],
                LastVersion = new Version((string)row["lastVersion"])
            };
        }

        /// <summary>
        /// Push server data to the data base.
        /// </summary>
        /// <param name="serverConfiguration">The server configuration to save.</param>
        public void PushData(ServerConfiguration serverConfiguration)
        {
            // This accessor can only read.
            throw new NotSupportedException();
        }
    }
}
