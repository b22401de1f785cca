/*
 * Checks that the data model survives its XML routes and keeps its copy and equality rules. The
 * first test builds a whole store through the factories (a client, a fit with an aero-bar
 * configuration, and a captured fit holding one bike model), writes it with Serializer to a
 * temporary file and reads it back. It then compares each level, and checks that GetFit on the
 * read store returns the fit object itself. The other tests pin Clone results, which properties
 * take part in equality and hashing, and how configurations read back through
 * DataContractSerializer and a plain XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Lorrezo.Geometry;
using Lorrezo.Xml.Serialization;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using Xunit;

namespace MelroVel.Tests.Common
{
    public class StoreFileTests
    {
        [Fact]
        public void StoreWithClientsFitsAndCapturedFitsReadsBackEqual()
        {
            var store = new Store { Name = "Main", ServerId = 12, GroupId = 3 };
            // The client is numbered against the still-empty store.Clients and joins the store
            // through AddClient below.
            var client = ClientFactory.Create(store.Clients);
            client.ClientInformation.LastName = "Doe";
            client.Measurement.Inseam = 880;
            store.AddClient(client);
            var fit = FitFactory.Create(client.Fits, FitMode.FitCoordinates);
            fit.FitConfiguration = new FitConfiguration
                                   {
                                       Saddle = new Saddle { Name = "Flite", Thickness = 50 },
                                       Handlebar = new AeroBar { Type = HandlebarType.TriathlonOrTimeTrial, PadHeight = 45 },
                                       CrankLength = 172.5f,
                                       BracketPosition = BracketPosition.Upper
                                   };
            // The fit is added by hand, because FitFactory.Create leaves the list it is given
            // unchanged.
            client.Fits.Add(fit);
            var captured = new CapturedFit
                           {
                               Name = "First",
                               Positions = new GfuPosition { SaddlePosition = new Coordinate(300, 650), HandleBarPosition = new Coordinate(500, 640) },
                               FitConfiguration = (FitConfiguration)fit.FitConfiguration.Clone()
                           };
            captured.Models.Add(new BikeModel
                                {
                                    Frame = new Frame { ServerId = 4, HandleBarTubeCoordinate = new Coordinate(380, 560) },
                                    Stem = new Stem { ServerId = 5, Coordinate = new Coordinate(10, 0), Min = 5, Max = 20 },
                                    SeatPost = new SeatPost { ServerId = 6 },
                                    SpacersHeight = 10,
                                    ModelPositions = (GfuPosition)captured.Positions.Clone()
                                });
            fit.CapturedFits.Add(captured);
            // GetTempFileName creates an empty file, and the finally block deletes it whether or
            // not an assertion fails.
            string path = Path.GetTempFileName();

            try
            {
                Serializer.SerializeToXml(store, path);
                var read = Serializer.DeserializeFromXml<Store>(path);

                // Besides the store's own Equals, the members below are compared one level at a
                // time, so a lost client, fit or captured fit fails on its own line.
                Assert.Equal(store, read);
                // Values are boxed into object arrays so that members of different types can be
                // compared in one assertion.
                Assert.Equal(new object[] { store.Id, store.GroupId }, new object[] { read.Id, read.GroupId });
                var readClient = Assert.Single(read.Clients);
                Assert.Equal(new object[] { client.Id, client.Number, client.ClientInformation, client.Measurement, client.CreationDate },
                             new object[] { readClient.Id, readClient.Number, readClient.ClientInformation, readClient.Measurement, readClient.CreationDate });
                var readFit = Assert.Single(readClient.Fits);
                Assert.Equal(new object[] { fit.Id, fit.Number, fit.FitMode, fit.FitInformation, fit.FitConfiguration },
                             new object[] { readFit.Id, readFit.Number, readFit.FitMode, readFit.FitInformation, readFit.FitConfiguration });
                var readCaptured = Assert.Single(readFit.CapturedFits);
                Assert.Equal(captured, readCaptured);
                Assert.Equal(captured.Models, readCaptured.Models);
                // Same rather than Equal: GetFit must return the instance inside the read graph,
                // not an equal copy of it.
                Assert.Same(readFit, read.GetFit(fit.Id));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ClonesCopyEveryValueAndAFitWithoutConfigurationClones()
        {
            var fresh = new CapturedFit { Name = "Fresh" };
            var aeroBar = (AeroBar)new AeroBar { Type = HandlebarType.TriathlonOrTimeTrial, Length = 380, PadHeight = 45 }.Clone();
            var stem = (Stem)new Stem { Length = 100, Angle = 84, Coordinate = new Coordinate(10, 0), Min = 5, Max = 5 }.Clone();
            var seatPost = (SeatPost)new SeatPost { Coordinate = new Coordinate(-25, 0), Min = 1, Max = 2 }.Clone();

            // A captured fit given only a name, with no configuration, still clones to an equal
            // object.
            Assert.Equal(fresh, fresh.Clone());
            Assert.Equal(new[] { 380f, 45f }, new[] { aeroBar.Length, aeroBar.PadHeight });
            Assert.Equal("100mm -6", stem.FriendlyName);
            // With Min and Max both 5 the stem gives exactly one coordinate, keeping X at 10 and
            // setting Y to 5; Single fails if there are more.
            Assert.Equal(new Coordinate(10, 5), stem.Coordinates.Single());
            // Min 1 and Max 2 give two coordinates, with Y of 1 and 2 in that order.
            Assert.Equal(new[] { 1, 2 }, seatPost.Coordinates.Select(coordinate => coordinate.Y));
        }

        [Fact]
        public void EqualModelsAndSaddlesHashAlikeAndModelsWithoutPartsCompare()
        {
            var model = new BikeModel { Frame = new Frame { ServerId = 4 }, Stem = new Stem { ServerId = 5 }, SeatPost = new SeatPost { ServerId = 6 } };
            var sameParts = new BikeModel { Frame = new Frame { ServerId = 4, Name = "Orca" }, Stem = new Stem { ServerId = 5 }, SeatPost = new SeatPost { ServerId = 6 } };
            var saddle = new Saddle { Name = "Flite" };
            var shownSaddle = (Saddle)saddle.Clone();
            shownSaddle.IsDisplayed = true;
            shownSaddle.IsHidden = true;
            var newModel = new BikeModel();

            // Models whose parts share ServerIds land in one hash set entry even though one
            // frame's Name differs.
            Assert.Single(new HashSet<BikeModel> { model, sameParts });
            // IsDisplayed and IsHidden take no part in saddle equality or hashing.
            Assert.Single(new HashSet<Saddle> { saddle, shownSaddle });
            // A model without parts differs from one with parts, yet two new models are equal to
            // each other.
            Assert.False(model.Equals(newModel));
            Assert.True(newModel.Equals(new BikeModel()));
            // The ToString of a model without parts is its Id followed by a single space.
            Assert.Equal(newModel.Id + " ", newModel.ToString());
        }

        [Fact]
        public void ConfigurationsReadBackWhatWasWritten()
        {
            var contract = new DataContractSerializer(typeof(FitConfiguration));
            using (var stream = new MemoryStream())
            {
                contract.WriteObject(stream, new FitConfiguration { CrankLength = 172.5f, BracketPosition = BracketPosition.Upper });
                // WriteObject leaves the stream at its end, so it is rewound before reading.
                stream.Position = 0;
                Assert.Equal(BracketPosition.Upper, ((FitConfiguration)contract.ReadObject(stream)).BracketPosition);
            }

            // A server configuration whose version was never set.
            string xml = Serializer.SerializeToXml(new ServerConfiguration { SeatThreshold = 10 });
            // The text written by Serializer is read here with a plain XmlSerializer, so it must
            // be XML that XmlSerializer accepts.
            var read = (ServerConfiguration)new XmlSerializer(typeof(ServerConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(10, read.SeatThreshold);
            // A version that was never set reads back as null.
            Assert.Null(read.LastVersion);
        }
    }
}
