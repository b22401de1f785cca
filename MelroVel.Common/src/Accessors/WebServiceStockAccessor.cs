/*
 * Reads and writes bicycle stock (brands, frames, stems, seat posts, saddles and handlebars)
 * through a web service client, mapping between the service's numbered response and request fields
 * and the DataHolder model. Every load and save first calls CheckClient, which builds the one
 * client on first use and keeps it for the life of the accessor. Frames must be loaded after
 * brands, because each frame is linked to a Brand from the given list by server id. Saving turns
 * model objects into requests whose numbers and flags are strings, creating records that have a
 * negative id and updating the rest.
 */
using MelroVel.Common.DataHolder;
using MelroVel.Common.ServiceReference;
using Lorrezo.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelroVel.Common.Accessors
{
    public class WebServiceStockAccessor : IStockAccessor
    {
        /// <summary>
        /// Number of frames asked for per call in LoadFrames; the other loads fetch everything in
        /// one call and do not use it.
        /// </summary>
        private readonly int pageSize;
        /// <summary>
        /// Left null by the constructor and built on demand by CheckClient, so creating the
        /// accessor does not create a client.
        /// </summary>
        private MelroVelServicesPortTypeClient client;

        public WebServiceStockAccessor (int pageSize)
        {
            this.pageSize = pageSize;
        }

        public List<Brand> LoadBrands()
        {
            CheckClient ();

            // Brands are mapped one to one with no filtering. An empty list reaches the client as
            // null, which gives an empty list, as in the other parts below.
            BrandResponse[] brandResponses = client.getBrands () ?? new BrandResponse[0];

            return brandResponses
                .Select (brandResponse => new Brand
                {
                    ServerId = brandResponse.a01_brandId,
                    Name = brandResponse.a02_name,
                }).ToList ();
        }

        /// <summary>
        /// The brands list must hold exactly one Brand for each brand id any frame refers to,
        /// because Single throws if a frame's id matches none or several.
        /// </summary>
        public List<Frame> LoadFrames (List<Brand> brands)
        {
            CheckClient ();

            var frames = new List<Frame> ();

            // Pages are fetched until the service marks one as last. Example: with pageSize 50 and
            // pages of 50, 50 and 20 frames where only the third is last, requests go out at
            // offsets 0, 50 and 100, and 120 frames are returned.
            int offset = 0;
            bool lastPage = false;

            do
            {
                FramePageResponse framePageResponse = client.getFramesPage (offset, pageSize);
                // A page with no frame array counts as empty. It still ends the loop if it is
                // marked last.
                FrameResponse[] pageFrames = framePageResponse.a01_frames ?? new FrameResponse[0];
                // The service sends a female flag while the model keeps IsMale, so the flag is
                // inverted here and inverted back in ToFrameRequest. The numeric type is cast
                // straight to the FrameType enum.
                frames.AddRange (pageFrames.Select (frame => new Frame
                {
                    ServerId = frame.a01_frameId,
                    FrameType = (MelroVel.Common.DataHolder.Enums.FrameType) frame.a02_type,
                    Name = frame.a03_name,
                    Size = frame.a04_size,
                    IsMale = !frame.a05_femaleFlag,
                    HandleBarTubeAngle = frame.a06_htAngle,
                    HandleBarTubeCoordinate = new Coordinate (frame.a07_htX, frame.a08_htY),
                    SeatTubeAngle = frame.a09_stAngle,
                    SeatPostCoordinate = new Coordinate (frame.a10_stX, frame.a11_stY),
                    ModelYear = frame.a12_modelYear,
                    IsPublic = frame.a13_publicFlag,
                    IsHidden = frame.a14_hiddenFlag,
                    Brand = brands.Single (brand => brand.ServerId == frame.a15_brandId),
                    ImageUrl = frame.a16_imageUrl
                }));

                if (framePageResponse.a02_isLast)
                {
                    lastPage = true;
                }
                else
                {
                    // The offset grows by the number of frames actually returned rather than by
                    // pageSize, so a short page does not shift the next offset past frames it did
                    // not return.
                    offset += pageFrames.Length;
                }
            } while (!lastPage);

            return frames;
        }

        public List<Stem> LoadStems ()
        {
            CheckClient ();

            StemResponse[] stemResponses = client.getStems () ?? new StemResponse[0];

            return stemResponses
                .Select (stem => new Stem
                {
                    ServerId = stem.a01_stemId,
                    Name = stem.a02_name,
                    Coordinate = new Coordinate (stem.a03_x, stem.a04_y),
                    Length = stem.a05_length,
                    Angle = stem.a06_angle,
                    Max = stem.a07_max,
                    Min = stem.a08_min,
                    UsedByBikeFinder = stem.a09_isUsedByBikeFinder,
                    UsedByOptimization = stem.a10_isUsedByOptimization,
                }).ToList ();
        }

        public List<SeatPost> LoadSeatPosts ()
        {
            CheckClient ();

            SeatPostResponse[] seatPostResponses = client.getSeatPosts () ?? new SeatPostResponse[0];

            return seatPostResponses
                .Select (seatPost => new SeatPost
                {
                    ServerId = seatPost.a01_seatPostId,
                    Name = seatPost.a02_name,
                    Coordinate = new Coordinate (seatPost.a03_x, seatPost.a04_y),
                    Max = seatPost.a05_max,
                    Min = seatPost.a06_min,
                    UsedByBikeFinder = seatPost.a07_isUsedByBikeFinder,
                    UsedByOptimization = seatPost.a08_isUsedByOptimization,
                }).ToList ();
        }

        public List<Saddle> LoadSaddles ()
        {
            CheckClient ();

            SaddleResponse[] saddleResponses = client.getPartsSaddles () ?? new SaddleResponse[0];

            // Saddle and handlebar mapping is done by AccessorHelper instead of inline as for the
            // other parts.
            return saddleResponses
                .Select (AccessorHelper.CreateSaddle)
                .ToList ();
        }

        public List<Handlebar> LoadHandlebars ()
        {
            CheckClient ();

            HandlebarResponse[] handlebarResponses = client.getPartsHandlebars () ?? new HandlebarResponse[0];

            return handlebarResponses
                .Select (AccessorHelper.CreateHandlebar)
                .ToList ();
        }

        /// <summary>
        /// Brands are saved before frames because ToFrameRequest sends frame.Brand.ServerId. When a
        /// frame points at a new Brand object from stock.Brands, SaveBrand has already replaced
        /// that object's negative id with the server's. Each Save method checks the client itself,
        /// so PushData needs no check of its own.
        /// </summary>
        public void PushData (Stock stock)
        {
            SaveBrands (stock.Brands);

            SaveFrames (stock.Frames);

            SaveStems (stock.Stems);

            SaveSeatPosts (stock.SeatPosts);
        }

        public void SaveBrands (IEnumerable<Brand> brands)
        {
            foreach (Brand brand in brands)
            {
                SaveBrand (brand);
            }
        }

        /// <summary>
        /// A negative ServerId marks a brand the server does not have yet. It is created and the
        /// returned id is written back, so saving the same object again updates it instead of
        /// creating a second record. Zero and positive ids are updated. Example: ServerId -1 goes
        /// to createBrand, and if that returns 42, the brand now has ServerId 42.
        /// </summary>
        public void SaveBrand (Brand brand)
        {
            CheckClient ();

            if (brand.ServerId < 0)
            {
                // The create request still carries the negative id as its id string, for example
                // "-1".
                long id = client.createBrand (ToBrandRequest (brand));
                brand.ServerId = id;
            }
            else
            {
                client.saveBrand (ToBrandRequest (brand));
            }
        }

        public void SaveFrames (IEnumerable<Frame> frames)
        {
            foreach (Frame frame in frames)
            {
                SaveFrame (frame);
            }
        }

        /// <summary>
        /// Follows the same create-or-update rule as SaveBrand, keyed on the frame's ServerId, and
        /// writes the new id back on create.
        /// </summary>
        public void SaveFrame (Frame frame)
        {
            CheckClient ();

            if (frame.ServerId < 0)
            {
                long id = client.createFrame (ToFrameRequest (frame));
                frame.ServerId = id;
            }
            else
            {
                client.saveFrame (ToFrameRequest (frame));
            }
        }

        public void SaveStems (IEnumerable<Stem> stems)
        {
            foreach (Stem stem in stems)
            {
                SaveStem (stem);
            }
        }

        /// <summary>
        /// Follows the same create-or-update rule as SaveBrand, keyed on the stem's ServerId.
        /// </summary>
        public void SaveStem (Stem stem)
        {
            CheckClient ();

            if (stem.ServerId < 0)
            {
                long id = client.createStem (ToStemRequest (stem));
                stem.ServerId = id;
            }
            else
            {
                client.saveStem (ToStemRequest (stem));
            }
        }

        public void SaveSeatPosts (IEnumerable<SeatPost> seatPosts)
        {
            foreach (SeatPost seatPost in seatPosts)
            {
                SaveSeatPost (seatPost);
            }
        }

        /// <summary>
        /// Follows the same create-or-update rule as SaveBrand, keyed on the seat post's ServerId.
        /// </summary>
        public void SaveSeatPost (SeatPost seatPost)
        {
            CheckClient ();

            if (seatPost.ServerId < 0)
            {
                long id = client.createSeatPost (ToSeatPostRequest (seatPost));
                seatPost.ServerId = id;
            }
            else
            {
                client.saveSeatPost (ToSeatPostRequest (seatPost));
            }
        }

        // Private methods

        private void CheckClient ()
        {
            // The client is built once, and every later call on this instance reuses it.
            if (client == null)
            {
                client = new MelroVelServicesPortTypeClient ();
            }
        }

        // static mappers

        static BrandRequest ToBrandRequest (Brand brand)
        {
            // The id is sent as a string, formatted with the invariant culture so the text does
            // not depend on the current locale.
            return new BrandRequest
            {
                a01_brandId = brand.ServerId.ToString (CultureInfo.InvariantCulture),
                a02_name = brand.Name
            };
        }

        /// <summary>
        /// Every number is written with the invariant culture, so a value such as 73.5 is sent as
        /// "73.5" even when the current culture uses a comma as its decimal separator. Booleans
        /// become "True" or "False".
        /// </summary>
        private static FrameRequest ToFrameRequest (Frame frame)
        {
            bool femaleFlag = !frame.IsMale;
            return new FrameRequest
            {
                a01_frameId = frame.ServerId.ToString (CultureInfo.InvariantCulture),
                a02_type = ((int) frame.FrameType).ToString (CultureInfo.InvariantCulture),
                a03_name = frame.Name,
                a04_size = frame.Size,
                a05_femaleFlag = femaleFlag.ToString (),
                a06_htAngle = frame.HandleBarTubeAngle.ToString (CultureInfo.InvariantCulture),
                a07_htX = frame.HandleBarTubeCoordinate.X.ToString (CultureInfo.InvariantCulture),
                a08_htY = frame.HandleBarTubeCoordinate.Y.ToString (CultureInfo.InvariantCulture),
                a09_stAngle = frame.SeatTubeAngle.ToString (CultureInfo.InvariantCulture),
                a10_stX = frame.SeatPostCoordinate.X.ToString (CultureInfo.InvariantCulture),
                a11_stY = frame.SeatPostCoordinate.Y.ToString (CultureInfo.InvariantCulture),
                a12_modelYear = frame.ModelYear.ToString (CultureInfo.InvariantCulture),
                a13_publicFlag = frame.IsPublic.ToString (),
                a14_hiddenFlag = frame.IsHidden.ToString (CultureInfo.InvariantCulture),
                a15_brandId = frame.Brand.ServerId.ToString (CultureInfo.InvariantCulture),
                a16_imageUrl = frame.ImageUrl
            };
        }

        /// <summary>
        /// Mirrors the fields read in LoadStems, turning each number and flag into its
        /// invariant-culture string.
        /// </summary>
        private static StemRequest ToStemRequest (Stem stem)
        {
            return new StemRequest
            {
                a01_stemId = stem.ServerId.ToString (CultureInfo.InvariantCulture),
                a02_name = stem.Name,
                a03_x = stem.Coordinate.X.ToString (CultureInfo.InvariantCulture),
                a04_y = stem.Coordinate.Y.ToString (CultureInfo.InvariantCulture),
                a05_length = stem.Length.ToString (CultureInfo.InvariantCulture),
                a06_angle = stem.Angle.ToString (CultureInfo.InvariantCulture),
                a07_max = stem.Max.ToString (CultureInfo.InvariantCulture),
                a08_min = stem.Min.ToString (CultureInfo.InvariantCulture),
                a09_isUsedByBikeFinder = stem.UsedByBikeFinder.ToString (CultureInfo.InvariantCulture),
                a10_isUsedByOptimization = stem.UsedByOptimization.ToString (CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// Mirrors the fields read in LoadSeatPosts, turning each number and flag into its
        /// invariant-culture string.
        /// </summary>
        private static SeatPostRequest ToSeatPostRequest (SeatPost seatPost)
        {
            return new SeatPostRequest
            {
                a01_seatPostId = seatPost.ServerId.ToString (CultureInfo.InvariantCulture),
                a02_name = seatPost.Name,
                a03_x = seatPost.Coordinate.X.ToString (CultureInfo.InvariantCulture),
                a04_y = seatPost.Coordinate.Y.ToString (CultureInfo.InvariantCulture),
                a05_max = seatPost.Max.ToString (CultureInfo.InvariantCulture),
                a06_min = seatPost.Min.ToString (CultureInfo.InvariantCulture),
                a07_isUsedByBikeFinder = seatPost.UsedByBikeFinder.ToString (CultureInfo.InvariantCulture),
                a08_isUsedByOptimization = seatPost.UsedByOptimization.ToString (CultureInfo.InvariantCulture),
            };
        }
    }
}
