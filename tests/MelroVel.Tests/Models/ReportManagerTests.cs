/*
 * Generates fit reports in a temporary folder, mails them and reads them back. CreateManager
 * points the manager at that folder, the test's Templates folder and an SMTP server on the
 * loopback address. CreateCapturedFit builds a captured fit with three bike models, one of them
 * hidden, and Read decompresses every stream of the PDF so its text can be searched. Tests check
 * page count and text, and that every file the manager wrote can be opened exclusively afterwards,
 * or what mail reached an SmtpReceiver. The last test checks the captured-fit factory on its own.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using iTextSharp.text.pdf;
using Lorrezo.Configurations;
using Lorrezo.Geometry;
using MelroVel.BikeDiscovery.Models;
using MelroVel.BikeDiscovery.Models.Report;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Services.Errors;
using MelroVel.Mail;
using Xunit;

namespace MelroVel.Tests.Models
{
    public class ReportManagerTests : IDisposable
    {
        private readonly string dataPath = Path.Combine(Path.GetTempPath(), "ReportManagerTests" + Guid.NewGuid());
        /// <summary>
        /// Its phone number is expected in the mail body.
        /// </summary>
        private readonly Store store = new Store { Name = "Velo Shop", Address = "1 Main Street", Phone = "555-0100" };

        public ReportManagerTests()
        {
            Directory.CreateDirectory(dataPath);
            // A 1x1 PNG for the saddle, drawn through iTextSharp's SkiaSharp images.
            File.WriteAllBytes(Path.Combine(dataPath, "saddle.png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
        }

        public void Dispose()
        {
            Directory.Delete(dataPath, true);
        }

        /// <summary>
        /// Port 25 is only the default. The send test passes either a receiver's port or one that
        /// nobody listens on.
        /// </summary>
        private ReportManager CreateManager(int smtpPort = 25)
        {
            var smtp = new SmtpConfiguration
                       {
                           LoginConfiguration = new LoginConfiguration { Server = "127.0.0.1", Login = "reports", Password = "secret" },
                           Port = smtpPort,
                           FromAddress = "reports@reports.example",
                           EnableSsl = false,
                           Timeout = 10000
                       };
            return new ReportManager(dataPath, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates"), smtp, LogErrorHandlerFactory.Create(), dataPath);
        }

        private static Fit CreateFit(FitType fitType)
        {
            return new Fit { FitInformation = new FitInformation { FitType = fitType, Title = "Spring fit", OperatorName = "Alex" } };
        }

        private static CapturedFit CreateCapturedFit(FitType fitType, Handlebar handlebar)
        {
            // The handlebar reaches the factory only when it is an aero pad, so a road fit passes
            // null there.
            var capturedFit = CapturedFitFactory.Create(new FitConfiguration { Saddle = new Saddle { Name = "Flite", Thickness = 50, ClampToNose = 120, ImagePath = "saddle.png" } },
                                                        new GfuPosition { SaddlePosition = new Coordinate(300, 650), HandleBarPosition = new Coordinate(500, 640) },
                                                        fitType, handlebar as AeroPad);
            // A null handlebar keeps the one the factory picked for the fit type.
            capturedFit.FitConfiguration.Handlebar = handlebar ?? capturedFit.FitConfiguration.Handlebar;
            // The model named Hidden is marked hidden and must not reach the report.
            foreach (var name in new[] { "Aria", "Hidden", "Bora" })
                capturedFit.Models.Add(new BikeModel { IsHidden = name == "Hidden", Frame = new Frame { Name = name, Size = "M", Brand = new Brand { Name = "Velo" }, HandleBarTubeCoordinate = new Coordinate(380, 560) }, Stem = new Stem { Length = 100 } });
            return capturedFit;
        }

        /// <summary>Page count and the text of every (decompressed) stream of the report.</summary>
        private static Tuple<int, string> Read(string path)
        {
            var reader = new PdfReader(path);
            var text = new StringBuilder();
            // Every object of the cross-reference table is tried, but only streams are decoded.
            // They are decoded as Windows-1252 so the literal text in content streams can be
            // searched as strings.
            for (int index = 0; index < reader.XrefSize; index++)
            {
                var stream = reader.GetPdfObject(index) as PrStream;
                if (stream != null)
                    text.Append(Encoding.GetEncoding(1252).GetString(PdfReader.GetStreamBytes(stream)));
            }
            reader.Close();
            return Tuple.Create(reader.NumberOfPages, text.ToString());
        }

        [Theory]
        [InlineData(FitType.Road)]
        [InlineData(FitType.TriathlonOrTimeTrial)]
        public void GenerateReportFillsOnePagePerVisibleModel(FitType fitType)
        {
            var handlebar = fitType == FitType.Road ? null : new AeroPad { Name = "Aero Carbon", PadHeight = 80, PadOffset = 30, ImagePath = "saddle.png" };
            var manager = CreateManager();

            string path = manager.GenerateReport(store, "Alex", new ClientInformation { FirstName = "John", LastName = "Doe" }, CreateFit(fitType), CreateCapturedFit(fitType, handlebar));

            var report = Read(path);
            // Six pages for either fit type with the two visible models.
            Assert.Equal(6, report.Item1);
            foreach (var value in new[] { "John Doe", "Velo Shop", "Spring fit", "Flite", "Velo Aria M", "Velo Bora M" })
                Assert.Contains(value, report.Item2);
            Assert.DoesNotContain("Hidden", report.Item2);
            // The road fit shows its fit type; the triathlon fit shows the aero pad's name.
            Assert.Contains(fitType == FitType.Road ? "Road" : "Aero Carbon", report.Item2);
            // Literal strings in PDF content streams are written in parentheses, so (470) matches
            // a value drawn only when there is an aero pad.
            if (handlebar != null)
                Assert.Contains("(470)", report.Item2);
            // Every page file is closed once the report is made.
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(path)))
                File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

            // CleanFolder empties the Reports folder but leaves the folder itself.
            manager.CleanFolder();
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(dataPath, "Reports")));
        }

        [Fact]
        public void GenerateReportReturnsNullWhenGenerationFailsAndClosesItsFiles()
        {
            // The triathlon page needs an aero pad handlebar.
            var fit = CreateFit(FitType.TriathlonOrTimeTrial);
            // A road fit gets a course bar, not an aero pad, so the triathlon page fails and
            // GenerateReport returns null.
            var capturedFit = CreateCapturedFit(FitType.Road, null);
            Assert.Null(CreateManager().GenerateReport(store, "Alex", new ClientInformation(), fit, capturedFit));

            // The report and the failed page are closed: each can be opened for itself alone.
            foreach (var file in new[] { capturedFit + ".pdf", "FitDataPage.pdf" })
                File.Open(Path.Combine(dataPath, "Reports", fit.ToString(), file), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void SendReportDeliversThePdfOrReturnsFalseWithoutServer()
        {
            string file = Path.Combine(dataPath, "report.pdf");
            File.WriteAllText(file, "%PDF-1.4");
            // The manager is given the receiver's port, so the mail lands in this receiver's
            // Mails.
            using (var receiver = new SmtpReceiver(0))
            {
                Assert.True(CreateManager(receiver.Port).SendReport(store, "john@example.org", file));

                var mail = Assert.Single(receiver.Mails);
                // The subject, the recipient, the store's phone and the attachment's file name are
                // all checked in the raw mail.
                Assert.Contains("Subject: " + Resources.ReportMailSubject, mail.Data);
                Assert.Equal(new[] { "<john@example.org>" }, mail.Recipients);
                Assert.Contains("555-0100", mail.Data);
                Assert.Contains("report.pdf", mail.Data);
            }

            // Port 0 makes the system pick a free port. Stopping the listener leaves that port
            // closed, so sending fails and SendReport returns false instead of throwing.
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.False(CreateManager(closedPort).SendReport(store, "john@example.org", file));
        }

        [Theory]
        [InlineData(FitType.Road, "RoadSilhouette.png", typeof(CourseBar))]
        [InlineData(FitType.CycloCross, "CycloCrossSilhouette.png", typeof(CourseBar))]
        [InlineData(FitType.MountainBike, "MountainSilhouette.png", typeof(MountainBar))]
        [InlineData(FitType.Recreation, "RecreationSilhouette.png", typeof(MountainBar))]
        [InlineData(FitType.TriathlonOrTimeTrial, "TriathlonSilhouette.png", typeof(AeroPad))]
        public void CapturedFitFactoryPicksSilhouetteAndHandlebar(FitType fitType, string imagePath, Type handlebarType)
        {
            var fitConfiguration = new FitConfiguration();

            // An AeroPad is passed for every fit type, yet only the triathlon fit keeps that
            // handlebar type.
            var capturedFit = CapturedFitFactory.Create(fitConfiguration, new GfuPosition(), fitType, new AeroPad());

            // Every factory result starts finalized, selected and named Starting Position, with
            // one silhouette per fit type.
            Assert.Equal(new object[] { true, true, "Starting Position", imagePath }, new object[] { capturedFit.IsFinalized, capturedFit.IsSelected, capturedFit.Name, capturedFit.ImagePath });
            Assert.IsType(handlebarType, fitConfiguration.Handlebar);
            // The configuration is used as given, not copied, so the handlebar set on it is also
            // the captured fit's handlebar.
            Assert.Same(fitConfiguration, capturedFit.FitConfiguration);
        }
    }
}
