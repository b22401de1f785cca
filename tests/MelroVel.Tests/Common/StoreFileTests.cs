using System;
using System.IO;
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
            string path = Path.GetTempFileName();

            try
            {
                Serializer.SerializeToXml(store, path);
                var read = Serializer.DeserializeFromXml<Store>(path);

                Assert.Equal(store, read);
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
                Assert.Same(readFit, read.GetFit(fit.Id));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
