/*
 * Reads the stock catalogue of brands, frames, stems and seat posts from four MySQL tables into
 * data holder objects. Each load method follows the same steps: it builds a SELECT * over its
 * table, lets a MySqlDataAdapter fill a fresh DataSet under the table's name, then turns every row
 * into an object by direct casts and returns the list. Frames hold brand objects rather than brand
 * ids, so LoadBrands must run first and its list must be passed to LoadFrames.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorrezo.Geometry;
using MySql.Data.MySqlClient;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Accessors
{
    /// <summary>
    /// Provides access of <see cref="Stock"/> objects to the database.
    /// </summary>
    public class DataBaseStockAccessor : IStockAccessor
    {
        /// <summary>
        /// The name of the table to create and save brands.
        /// </summary>
        public const string BrandTableName = "brand";

        /// <summary>
        /// The name of the table to create and save frames.
        /// </summary>
        public const string FrameTableName = "frame";

        /// <summary>
        /// The name of the table to create and save stems.
        /// </summary>
        public const string StemTableName = "stem";

        /// <summary>
        /// The name of the table to create and save seat posts.
        /// </summary>
        public const string SeatPostTableName = "seatpost";

        /// <summary>
        /// Shared by every load method; each adapter uses it for its own Fill, which opens the
        /// connection if it is closed and closes it again afterwards, so callers need not open it
        /// beforehand.
        /// </summary>
        private readonly MySqlConnection mySqlConnection;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataBaseStockAccessor"/> class.
        /// </summary>
        /// <param name="mySqlConnection">The MySql database connection.</param>
        public DataBaseStockAccessor(MySqlConnection mySqlConnection)
        {
            // Stored as given, without a null check.
            this.mySqlConnection = mySqlConnection;
        }

        /// <see cref="IStockAccessor.LoadBrands"/>
        public List<Brand> LoadBrands()
        {
            // Starts empty, so an empty brand table yields an empty list rather than null.
            List<Brand> brands = new List<Brand>();

            // The table name is a constant, so the query text never depends on caller input.
            string selectQuery = string.Format("SELECT * FROM {0}", BrandTableName);

            MySqlDataAdapter adapter = new MySqlDataAdapter(selectQuery, mySqlConnection);
            DataSet dataSet = new DataSet();
            // Naming the DataTable after the table lets the loop below fetch it with the same
            // constant.
            adapter.Fill(dataSet, BrandTableName);

            // Each column is unboxed with a direct cast, so the stored type must match exactly:
            // brandId must arrive as a 64-bit integer and name as a non-null string, otherwise the
            // cast throws and the whole load fails.
            foreach (DataRow row in dataSet.Tables[BrandTableName].Rows)
            {
                // Create the brand and fill it.
                Brand brand = new Brand
                {
                    ServerId = (long)row["brandId"],
                    Name = (string)row["name"]
                };

                // Add it.
                brands.Add(brand);
            }

            return brands;
        }

        /// <see cref="IStockAccessor.LoadFrames"/>
        public List<Frame> LoadFrames(List<Brand> brands)
        {
            List<Frame> frames = new List<Frame>();

            string selectQuery = string.Format("SELECT * FROM {0}", FrameTableName);

            // A new adapter and DataSet on each call keep the rows of one load apart from those of
            // another.
            MySqlDataAdapter adapter = new MySqlDataAdapter(selectQuery, mySqlConnection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, FrameTableName);

            // The brand is resolved with Single over the passed list. A row with brand_brandId 3
            // needs exactly one brand whose ServerId is 3; finding none or two throws
            // InvalidOperationException. The isFemale column is inverted, so a row with isFemale
            // true gives IsMale false. Angles must be stored as single-precision floats and
            // coordinates as 32-bit integers for the casts to succeed.
            foreach (DataRow row in dataSet.Tables[FrameTableName].Rows)
            {
                // Create the frame and fill it.
                Frame frame = new Frame
                {
                    ServerId = (long)row["frameId"],
                    Name = (string)row["name"],
                    FrameType = (DataHolder.Enums.FrameType)((int)row["type"]),
                    Size = (string)row["size"],
                    Brand = brands.Single(current => current.ServerId == (long)row["brand_brandId"]),
                    IsMale = !((bool)row["isFemale"]),
                    HandleBarTubeAngle = (float)row["htAngle"],
                    HandleBarTubeCoordinate = new Coordinate((int)row["htX"], (int)row["htY"]),
                    SeatTubeAngle = (float)row["stAngle"],
                    SeatPostCoordinate = new Coordinate((int)row["stX"], (int)row["stY"]),
                    IsPublic = (bool)row["isPublic"],
                    IsHidden = (bool)row["hidden"]
                };

                // Add it.
                frames.Add(frame);
            }

            return frames;
        }

        /// <see cref="IStockAccessor.LoadStems"/>
        public List<Stem> LoadStems()
        {
            List<Stem> stems = new List<Stem>();

            string selectQuery = string.Format("SELECT * FROM {0}", StemTableName);

            MySqlDataAdapter adapter = new MySqlDataAdapter(selectQuery, mySqlConnection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, StemTableName);

            // Stem and seat post rows both build their Coordinate from the x and y columns and
            // copy max and min unchanged. Nothing here checks that min does not exceed max.
            foreach (DataRow row in dataSet.Tables[StemTableName].Rows)
            {
                // Create the stem and fill it.
                Stem stem = new Stem
                {
                    ServerId = (long)row["stemId"],
                    Name = (string)row["name"],
                    Coordinate = new Coordinate((int)row["x"], (int)row["y"]),
                    Length = (float)row["length"],
                    Angle = (float)row["angle"],
                    Max = (int)row["max"],
                    Min = (int)row["min"]
                };

                // Add it.
                stems.Add(stem);
            }

            return stems;
        }

        /// <see cref="IStockAccessor.LoadSeatPosts"/>
        public List<SeatPost> LoadSeatPosts()
        {
            List<SeatPost> seatPosts = new List<SeatPost>();

            string selectQuery = string.Format("SELECT * FROM {0}", SeatPostTableName);

            MySqlDataAdapter adapter = new MySqlDataAdapter(selectQuery, mySqlConnection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, SeatPostTableName);

            // Seat posts use the same position and range columns as stems but have no length or
            // angle.
            foreach (DataRow row in dataSet.Tables[SeatPostTableName].Rows)
            {
                // Create the seat post and fill it.
                SeatPost seatPost = new SeatPost
                {
                    ServerId = (long)row["seatpostId"],
                    Name = (string)row["name"],
                    Coordinate = new Coordinate((int)row["x"], (int)row["y"]),
                    Max = (int)row["max"],
                    Min = (int)row["min"]
                };

                // Add it.
                seatPosts.Add(seatPost);
            }

            return seatPosts;
        }

        /// <see cref="IStockAccessor.LoadSaddles"/>
        public List<Saddle> LoadSaddles()
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.LoadHandlebars"/>
        public List<Handlebar> LoadHandlebars()
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.PushData"/>
        public void PushData(Stock stock)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveBrands"/>
        public void SaveBrands(IEnumerable<Brand> brands)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveBrand"/>
        public void SaveBrand(Brand brand)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveFrames"/>
        public void SaveFrames(IEnumerable<Frame> frames)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveFrame"/>
        public void SaveFrame(Frame frame)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveStems"/>
        public void SaveStems(IEnumerable<Stem> stems)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveStem"/>
        public void SaveStem(Stem stem)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveSeatPosts"/>
        public void SaveSeatPosts(IEnumerable<SeatPost> seatPosts)
        {
            throw new System.NotSupportedException();
        }

        /// <see cref="IStockAccessor.SaveSeatPost"/>
        public void SaveSeatPost(SeatPost seatPost)
        {
            throw new System.NotSupportedException();
        }
    }
}
