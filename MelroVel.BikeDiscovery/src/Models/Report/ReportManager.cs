/*
 * Builds a client's fit report as one PDF by filling and flattening form pages from a single
 * template, then can mail that PDF or clear the generated files. GenerateReport sets the shared
 * templatePath and recreates a working folder for the fit under the Reports folder. Each page
 * builder then opens its own reader on the template, keeps one page chosen by fit type, stamps
 * fields and images onto it, and writes it as a one-page file in that folder. AddPage appends
 * those files, in call order, to the merged report written by PdfCopyFields. Generation errors go
 * through the error handler and give a null path; send errors are logged and give false, and
 * Dispose empties the Reports folder through CleanFolder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using MelroVel.Services.Helpers;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Lorrezo;
using Lorrezo.Configurations;
using Lorrezo.IO;
using Lorrezo.Log;
using NetworkCredential = System.Net.NetworkCredential;
using ServicePointManager = System.Net.ServicePointManager;

namespace MelroVel.BikeDiscovery.Models.Report
{
    /// <summary>
    /// Both the intermediate page files and the finished report are written below reportsFolder, so
    /// disposing this manager empties the folder that a returned report path points into; use the
    /// path before disposing.
    /// </summary>
    public class ReportManager : IReportManager, IDisposable
    {
        /// <summary>
        /// All pages come from this one template file; the builders differ only in which page they
        /// select and which fields they set.
        /// </summary>
        private const string NormalTemplate = "ReportTemplate2.0.pdf";
        private readonly string templateFolder;
        private readonly SmtpConfiguration smtpConfiguration;
        private readonly IErrorHandler errorHandler;
        private readonly string imagesPath;
        /// <summary>
        /// Assigned at the start of each GenerateReport call and read by every page builder, so a
        /// builder run outside GenerateReport would read null or the previous call's value.
        /// </summary>
        private string templatePath;

        /// <summary>
        /// Root for all generated output: one subfolder per fit, named by fit.ToString(), each
        /// holding page files and the report.
        /// </summary>
        private readonly string reportsFolder;
        /// <summary>
        /// Guards Dispose(bool) so the cleanup branch runs at most once, however often Dispose or
        /// the finalizer is reached.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Stores the dependencies without checks and makes sure the Reports folder exists.
        /// Path.Combine throws ArgumentNullException when applicationDataPath is null, so
        /// construction fails before any folder is touched.
        /// </summary>
        public ReportManager(string applicationDataPath, string templateFolder, SmtpConfiguration smtpConfiguration, IErrorHandler errorHandler, string imagesPath)
        {
            this.templateFolder = templateFolder;
            this.smtpConfiguration = smtpConfiguration;
            this.errorHandler = errorHandler;
            this.imagesPath = imagesPath;

            reportsFolder = Path.Combine(applicationDataPath, "Reports");
            disposed = false;

            // CreateDirectory would also succeed on an existing folder; the check only skips the
            // call.
            if (!Directory.Exists(reportsFolder))
            {
                Directory.CreateDirectory(reportsFolder);
            }
        }

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~ReportManager()
        {
            // Passing false skips CleanFolder, so no file-system work happens on the finalizer
            // thread; only the disposed flag is set.
            Dispose(false);
        }

        /// <summary>
        /// Returns the full path of the merged PDF, or null when anything inside the handled block
        /// threw. Example: reportsFolder C:\Data\Reports, fit.ToString() "Fit7" and
        /// capturedFit.ToString() "Cap1" give C:\Data\Reports\Fit7\Cap1.pdf.
        /// </summary>
        public string GenerateReport(Store store, string operatorName, ClientInformation clientInformation, Fit fit, CapturedFit capturedFit)
        {
            // Stays null if the lambda fails before the report path is built.
            string reportPath = null;

            // The result is decided by ExceptionHasBeenThrown, read after this call, not by any
            // return value from HandleErrors.
            errorHandler.HandleErrors(() =>
                {
                    // Set here, before any page builder runs, because they all read this field
                    // instead of taking the path as a parameter.
                    templatePath = Path.Combine(templateFolder, NormalTemplate);
                    // Two reports for the same fit (same ToString result) share this folder.
                    string workingPath = Path.Combine(reportsFolder, fit.ToString());
                    // Starts each run from an empty folder, which also removes any report built
                    // earlier for this fit in the same folder.
                    DeleteDirectory(workingPath);
                    Directory.CreateDirectory(workingPath);

                    // The report sits beside the intermediate page files inside the working
                    // folder.
                    reportPath = Path.Combine(workingPath, string.Format("{0}.pdf", capturedFit));
                    // Pages are appended in call order, so the report reads: presentation, fit
                    // data, one page per visible model, then the two measurement-instruction
                    // pages.
                    // The report file is closed even when a page builder throws.
                    using (var reportStream = new FileStream(reportPath, FileMode.Create))
                    {
                        // Merged output is written to reportStream; each AddDocument call appends
                        // pages after those already added.
                        var pdfCopyFields = new PdfCopyFields(reportStream);

                        AddPage(pdfCopyFields, CreatePresentationPage(workingPath, store, clientInformation, fit));
                        AddPage(pdfCopyFields, CreateFitDataPage(workingPath, store, clientInformation, fit, capturedFit));

                        // Hidden models are dropped before numbering, so index counts visible
                        // models only. Example: models [A hidden, B, C] give B as model0.pdf and C
                        // as model1.pdf.
                        List<BikeModel> models = capturedFit.Models.Where(current => !current.IsHidden).ToList();

                        // With no visible models the report has four pages: presentation, fit data
                        // and the two instruction pages.
                        if (models.Count > 0)
                        {
                            for (int index = 0; index < models.Count; index++)
                            {
                                BikeModel model = models[index];
                                AddPage(pdfCopyFields, CreateModelPage(workingPath, store, model, index, fit));
                            }
                        }

                        AddPage(pdfCopyFields, CreateMeasurementInstructionsPageOne(workingPath, store, fit));
                        AddPage(pdfCopyFields, CreateMeasurementInstructionsPageTwo(workingPath, store, fit));

                        // Closing the copier finishes the merged document; it has to happen before
                        // the using block disposes the stream it writes to.
                        pdfCopyFields.Close();
                    }

                    // Logged only after all pages were merged without an exception.
                    LorrezoLog.Write("Report generated.", log4net.Core.Level.Info, "Client Information", clientInformation, "Fit", fit, "CapturedFit", capturedFit);
                });

            // Even when a step failed after the report file was created, the caller gets null and
            // not the path of that file.
            if (errorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            return reportPath;
        }

        /// <summary>
        /// Returns true when Send returns without throwing, false for any exception on the way.
        /// That includes a malformed address (MailAddress and To.Add throw FormatException), a
        /// missing attachment file (the Attachment constructor throws FileNotFoundException), and
        /// SMTP or timeout failures.
        /// </summary>
        public bool SendReport(Store store, string emailAddress, string filePath)
        {
            try
            {
                // Disposing the MailMessage also disposes its attachments, which releases the
                // attachment's handle on the report file.
                using (var smtpClient = new SmtpClient(smtpConfiguration.LoginConfiguration.Server))
                using (var mailMessage = new MailMessage())
                {
                    mailMessage.From = new MailAddress(smtpConfiguration.FromAddress);
                    mailMessage.To.Add(emailAddress);
                    mailMessage.Subject = Resources.ReportMailSubject;
                    // Argument {0} receives the store name and address joined with no separator,
                    // and {1} the phone. Example: name "Velo" and address "Main St 1" give
                    // "VeloMain St 1".
                    mailMessage.Body = string.Format(Resources.ReportMailBody01, store.Name + store.Address, store.Phone);
                    var attachment = new Attachment(filePath);
                    mailMessage.Attachments.Add(attachment);

                    // SmtpClient.Timeout is in milliseconds and bounds the synchronous Send below.
                    smtpClient.Port = smtpConfiguration.Port;
                    smtpClient.Timeout = smtpConfiguration.Timeout;
                    // ServicePointManager is process-wide, so this callback applies to later TLS
                    // connections in the whole process, not just this mail. It accepts a server
                    // certificate only when SslPolicyErrors is None.
                    ServicePointManager.ServerCertificateValidationCallback = (smtpSender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
                    smtpClient.Credentials = new NetworkCredential(smtpConfiguration.LoginConfiguration.Login,
                                                                   smtpConfiguration.LoginConfiguration.Password);
                    smtpClient.EnableSsl = smtpConfiguration.EnableSsl;
                    // Blocks the calling thread until the server accepts the message or the
                    // timeout expires.
                    smtpClient.Send(mailMessage);
                }
            }
            catch (Exception exception)
            {
                // Logged at Warn with the target address, file path and SMTP configuration; the
                // exception itself is not rethrown.
                LorrezoLog.Write("An exception occurred when trying to send the report.", exception, log4net.Core.Level.Warn,
                                "Email", emailAddress, "FilePath", filePath, "SMTP configuration", smtpConfiguration);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empties the Reports folder. Failures, for example a report still open in a viewer, are
        /// logged and swallowed so callers such as Dispose keep running.
        /// </summary>
        public void CleanFolder()
        {
            try
            {
                DirectoryEx.Empty(reportsFolder);
            }
            catch (Exception exception)
            {
                LorrezoLog.Write("An exception occurred when trying to empty report's working directory.", exception, log4net.Core.Level.Warn,
                                "Folder", reportsFolder);
            }
        }

        /// <summary>
        /// Standard dispose pattern: cleans up, then tells the GC the finalizer is no longer
        /// needed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is true only on the path from Dispose(), the only path that cleans files.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    CleanFolder();
                }

                disposed = true;
            }
        }

        /// <summary>
        /// Recursive delete that is a no-op when the folder does not exist, so the first report for
        /// a fit needs no special case.
        /// </summary>
        private static void DeleteDirectory(string target)
        {
            if (Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
        }

        /// <summary>
        /// Each page file has exactly one page, so selecting "1-1" keeps that page; the reader is
        /// closed once the page has been handed to the copier.
        /// </summary>
        private static void AddPage(PdfCopyFields pdfCopyFields, string pagePath)
        {
            var pageReader = new PdfReader(pagePath);
            pageReader.SelectPages("1-1");
            pdfCopyFields.AddDocument(pageReader);
            pageReader.Close();
        }

        /// <summary>
        /// A custom saddle's picture comes from embedded resources by a name derived from the
        /// saddle; otherwise the file at imagesPath combined with the saddle's ImagePath is used.
        /// </summary>
        private void AddImage(Saddle saddle, PdfStamper pdfStamper, float x, float y, float width, float height)
        {
            if (saddle.IsCustom)
            {
                AddImageFromResources(ImageHelper.GetCustomImageName(saddle), pdfStamper, x, y, width, height);
            }
            else
            {
                AddImage(Path.Combine(imagesPath, saddle.ImagePath), pdfStamper, x, y, width, height);
            }
        }

        /// <summary>
        /// Same choice as the saddle overload, applied to a handlebar; picked by overload
        /// resolution when the argument's static type is Handlebar.
        /// </summary>
        private void AddImage(Handlebar handlebar, PdfStamper pdfStamper, float x, float y, float width, float height)
        {
            if (handlebar.IsCustom)
            {
                AddImageFromResources(ImageHelper.GetCustomImageName(handlebar), pdfStamper, x, y, width, height);
            }
            else
            {
                AddImage(Path.Combine(imagesPath, handlebar.ImagePath), pdfStamper, x, y, width, height);
            }
        }

        /// <summary>
        /// A missing image leaves the page without a picture and does not fail the report. Example:
        /// an empty ImagePath makes Path.Combine return imagesPath itself, a folder, so File.Exists
        /// is false and nothing is drawn.
        /// </summary>
        private void AddImage(string imagePath, PdfStamper pdfStamper, float x, float y, float width, float height)
        {
            if (imagePath.IsNullOrEmpty())
            {
                return;
            }

            if (!File.Exists(imagePath))
            {
                return;
            }

            using (Stream stream = ImageHelper.GetStream(imagePath))
            {
                // Page 1 is the only page of the stamped output after SelectPages. Drawing on the
                // over-content layer puts the image above the template's own page content.
                PdfContentByte content = pdfStamper.GetOverContent(1);
                Image image = Image.GetInstance(stream);
                // PDF coordinates start at the bottom-left corner of the page; this sets the
                // image's lower-left corner.
                image.SetAbsolutePosition(x, y);
                // Stretches the image to exactly this width and height, so the source aspect ratio
                // is not kept.
                image.ScaleAbsolute(width, height);
                content.AddImage(image);
            }
        }

        /// <summary>
        /// Unlike the file overload, read and decode errors are caught and logged here, so a
        /// missing resource image only leaves a blank spot. Exceptions from the file overload
        /// propagate to GenerateReport and make it return null.
        /// </summary>
        private void AddImageFromResources(string imageName, PdfStamper pdfStamper, float x, float y, float width, float height)
        {
            if (imageName.IsNullOrEmpty())
            {
                return;
            }

            try
            {
                using (Stream stream = ImageHelper.GetResourcesStream(imageName))
                {
                    PdfContentByte content = pdfStamper.GetOverContent(1);
                    Image image = Image.GetInstance(stream);
                    image.SetAbsolutePosition(x, y);
                    image.ScaleAbsolute(width, height);
                    content.AddImage(image);
                }
            }
            catch (Exception exception)
            {
                LorrezoLog.Write("Unable to get the specified image from resources when generating report.", exception, log4net.Core.Level.Warn, "Image name", imageName);
            }
        }

        /// <summary>
        /// Each wrapper opens a fresh reader because the inner builder narrows it to one page with
        /// SelectPages and then closes it. The returned path is what GenerateReport passes to
        /// AddPage.
        /// </summary>
        private string CreatePresentationPage(string workingPath, Store store, ClientInformation clientInformation, Fit fit)
        {
            var pdfReader = new PdfReader(templatePath);
            string presentationPagePath = Path.Combine(workingPath, "PresentationPage.pdf");
            CreatePresentationPage(store, clientInformation, fit, pdfReader, presentationPagePath);

            return presentationPagePath;
        }

        private string CreateFitDataPage(string workingPath, Store store, ClientInformation clientInformation, Fit fit, CapturedFit capturedFit)
        {
            // Logged when building the fit data page, the second page, before the fit type is
            // examined.
            LorrezoLog.Write("Report will be generated.", log4net.Core.Level.Info, "ClientInformation", clientInformation, "Fit", fit, "CapturedFit", capturedFit);

            var pdfReader = new PdfReader(templatePath);
            string fitDataPagePath = Path.Combine(workingPath, "FitDataPage.pdf");

            // Template page per fit type: Road and CycloCross share page 2, Mountain uses 4,
            // Recreation uses 5. Every other type, TriathlonOrTimeTrial included, falls through to the
            // triathlon/time-trial page 3, which needs an AeroPad handlebar.
            if (fit.FitInformation.FitType == FitType.Road)
            {
                CreateRoadFitDataPage(store, fit, capturedFit, pdfReader, fitDataPagePath);
            }
            else if (fit.FitInformation.FitType == FitType.CycloCross)
            {
                CreateCycloCrossFitDataPage(store, fit, capturedFit, pdfReader, fitDataPagePath);
            }
            else if (fit.FitInformation.FitType == FitType.MountainBike)
            {
                CreateMountainFitDataPage(store, fit, capturedFit, pdfReader, fitDataPagePath);
            }
            else if (fit.FitInformation.FitType == FitType.Recreation)
            {
                CreateRecreationFitDataPage(store, fit, capturedFit, pdfReader, fitDataPagePath);
            }
            else
            {
                CreateTriathlonOrTimeTrialFitDataPage(store, fit, capturedFit, pdfReader, fitDataPagePath);
            }

            return fitDataPagePath;
        }

        private string CreateMeasurementInstructionsPageOne(string workingPath, Store store, Fit fit)
        {
            var pdfReader = new PdfReader(templatePath);
            string measurementInstructionsPageOnePath = Path.Combine(workingPath, "MeasurementInstructionsPageOne.pdf");
            CreateMeasurementInstructionsPageOne(store, fit, pdfReader, measurementInstructionsPageOnePath);

            return measurementInstructionsPageOnePath;
        }

        private string CreateMeasurementInstructionsPageTwo(string workingPath, Store store, Fit fit)
        {
            var pdfReader = new PdfReader(templatePath);
            string measurementInstructionsPageTwoPath = Path.Combine(workingPath, "MeasurementInstructionsPageTwo.pdf");
            CreateMeasurementInstructionsPageTwo(store, fit, pdfReader, measurementInstructionsPageTwoPath);

            return measurementInstructionsPageTwoPath;
        }

        /// <summary>
        /// Fills template page 1 with title, creation date, client name and store; the reader is
        /// closed by this method.
        /// </summary>
        private void CreatePresentationPage(Store store, ClientInformation clientInformation, Fit fit, PdfReader pdfReader, string presentationPagePath)
        {
            pdfReader.SelectPages("1-1");

            var pageStream = new FileStream(presentationPagePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            AcroFields acroFields = pdfStamper.AcroFields;
            acroFields.SetField(Fields.FitReportName, fit.FitInformation.Title);
            // ToLocalTime leaves a Local value unchanged and converts Utc or Unspecified values as
            // UTC; ToShortDateString uses the current culture, so the date format follows the
            // machine settings.
            acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
            // String concatenation turns a null name part into an empty string. Example: "Ana"
            // with a null last name gives "Ana ".
            acroFields.SetField(Fields.ClientName, clientInformation.FirstName + " " + clientInformation.LastName);
            // Name and address are separated by a newline within the one field value.
            acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
            // Flattening bakes the values into the page content and removes the form fields, so
            // PdfCopyFields has no fields left to merge from this page.
            pdfStamper.FormFlattening = true;

            // Closing the stamper writes the output; the stream and the template reader are closed
            // after it.
            pdfStamper.Close();
            pageStream.Close();
            pdfReader.Close();
        }

        /// <summary>
        /// Road data page from template page 2. Numbers are written with the invariant culture, so
        /// the text does not depend on the user's locale settings.
        /// </summary>
        private void CreateRoadFitDataPage(Store store, Fit fit, CapturedFit capturedFit, PdfReader pdfReader, string fitDataPagePath)
        {
            pdfReader.SelectPages("2-2");

            var pageStream = new FileStream(fitDataPagePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            try
            {
                AcroFields acroFields = pdfStamper.AcroFields;
                acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
                acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
                acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
                acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
                acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));

                // All four calculated values come from this calculator, built from the captured
                // saddle and handlebar positions; saddle thickness and clamp-to-nose are passed
                // per call.
                var bikeAreasCalculator = new BikeAreasCalculator(capturedFit.Positions.SaddlePosition, capturedFit.Positions.HandleBarPosition);
                FitConfiguration fitConfiguration = capturedFit.FitConfiguration;

                int sha = bikeAreasCalculator.CalculateSha(fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Sha, sha.ToString(CultureInfo.InvariantCulture));

                int sbx = bikeAreasCalculator.CalculateSbx(fitConfiguration.Saddle.ClampToNose);
                acroFields.SetField(Fields.Sbx, sbx.ToString(CultureInfo.InvariantCulture));


                // Unlike the triathlon page, these two-argument overloads take no aero pad values.
                int rdb = bikeAreasCalculator.CalculateRdb(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Rdb, rdb.ToString(CultureInfo.InvariantCulture));

                int cpl = bikeAreasCalculator.CalculateCpl(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Cpl, cpl.ToString(CultureInfo.InvariantCulture));

                // Raw captured coordinates are printed next to the calculated values.
                acroFields.SetField(Fields.Sx, capturedFit.Positions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Sy, capturedFit.Positions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hx, capturedFit.Positions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hy, capturedFit.Positions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleType, fitConfiguration.Saddle.Name);
                acroFields.SetField(Fields.SaddleThickness, fitConfiguration.Saddle.Thickness.ToString(CultureInfo.InvariantCulture));

                acroFields.SetField(Fields.SaddleClampToNose, fitConfiguration.Saddle.ClampToNose.ToString(CultureInfo.InvariantCulture));

                // A null note becomes an empty field.
                acroFields.SetField(Fields.Notes, capturedFit.Notes ?? string.Empty);
                // The saddle picture is placed at the same spot on every fit data page that shows
                // it.
                AddImage(fitConfiguration.Saddle, pdfStamper, 1270, 1235, 250, 147);

                // Only requests flattening; it takes effect when the stamper is closed in the
                // finally block.
                pdfStamper.FormFlattening = true;
            }
            finally
            {
                // Runs even when a field or image throws, so the stamper, page stream and template
                // reader are released before the exception reaches GenerateReport.
                pdfStamper.Close();
                pageStream.Close();
                pdfReader.Close();
            }
        }

        /// <summary>
        /// Uses the same template page 2 and sets the same fields and image as the Road page.
        /// </summary>
        private void CreateCycloCrossFitDataPage(Store store, Fit fit, CapturedFit capturedFit, PdfReader pdfReader, string fitDataPagePath)
        {
            pdfReader.SelectPages("2-2");
            var pageStream = new FileStream(fitDataPagePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            try
            {
                AcroFields acroFields = pdfStamper.AcroFields;
                acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
                acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
                acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
                acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
                acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));

                var bikeAreasCalculator = new BikeAreasCalculator(capturedFit.Positions.SaddlePosition, capturedFit.Positions.HandleBarPosition);
                FitConfiguration fitConfiguration = capturedFit.FitConfiguration;

                int sha = bikeAreasCalculator.CalculateSha(fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Sha, sha.ToString(CultureInfo.InvariantCulture));

                int sbx = bikeAreasCalculator.CalculateSbx(fitConfiguration.Saddle.ClampToNose);
                acroFields.SetField(Fields.Sbx, sbx.ToString(CultureInfo.InvariantCulture));

                int rdb = bikeAreasCalculator.CalculateRdb(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Rdb, rdb.ToString(CultureInfo.InvariantCulture));

                int cpl = bikeAreasCalculator.CalculateCpl(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Cpl, cpl.ToString(CultureInfo.InvariantCulture));

                acroFields.SetField(Fields.Sx, capturedFit.Positions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Sy, capturedFit.Positions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hx, capturedFit.Positions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hy, capturedFit.Positions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleType, fitConfiguration.Saddle.Name);

                acroFields.SetField(Fields.SaddleThickness, fitConfiguration.Saddle.Thickness.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleClampToNose, fitConfiguration.Saddle.ClampToNose.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Notes, capturedFit.Notes ?? string.Empty);
                AddImage(fitConfiguration.Saddle, pdfStamper, 1270, 1235, 250, 147);

                pdfStamper.FormFlattening = true;
            }
            finally
            {
                pdfStamper.Close();
                pageStream.Close();
                pdfReader.Close();
            }
        }

        /// <summary>
        /// Triathlon/time-trial page from template page 3; it adds bar type, bar length, pad stack,
        /// extension length and pad height from the aero pad.
        /// </summary>
        private void CreateTriathlonOrTimeTrialFitDataPage(Store store, Fit fit, CapturedFit capturedFit, PdfReader pdfReader, string fitDataPagePath)
        {
            pdfReader.SelectPages("3-3");

            var pageStream = new FileStream(fitDataPagePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            // The PDF library leaves the page file open, so it is closed here with the template, even
            // when a field or an image throws.
            try
            {
                AcroFields acroFields = pdfStamper.AcroFields;
                acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
                acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
                acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
                acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));
                acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);

                acroFields.SetField(Fields.Sx, capturedFit.Positions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Sy, capturedFit.Positions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hx, capturedFit.Positions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hy, capturedFit.Positions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture));

                var bikeAreasCalculator = new BikeAreasCalculator(capturedFit.Positions.SaddlePosition, capturedFit.Positions.HandleBarPosition);
                FitConfiguration fitConfiguration = capturedFit.FitConfiguration;
                // An explicit cast: a handlebar that is not an AeroPad throws InvalidCastException
                // here, the finally block closes the files and GenerateReport returns null.
                var aeroPad = (AeroPad)fitConfiguration.Handlebar;

                int sha = bikeAreasCalculator.CalculateSha(fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Sha, sha.ToString(CultureInfo.InvariantCulture));

                int sbx = bikeAreasCalculator.CalculateSbx(fitConfiguration.Saddle.ClampToNose);
                acroFields.SetField(Fields.Sbx, sbx.ToString(CultureInfo.InvariantCulture));

                // This overload also takes the pad height, and Cpl below also takes the extension
                // overflow.
                int rdb = bikeAreasCalculator.CalculateRdb(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness, aeroPad.PadHeight);
                acroFields.SetField(Fields.Rdb, rdb.ToString(CultureInfo.InvariantCulture));

                int cpl = bikeAreasCalculator.CalculateCpl(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness, aeroPad.ExtensionOverflow, aeroPad.PadHeight);
                acroFields.SetField(Fields.Cpl, cpl.ToString(CultureInfo.InvariantCulture));

                acroFields.SetField(Fields.SaddleType, fitConfiguration.Saddle.Name);
                acroFields.SetField(Fields.SaddleThickness, fitConfiguration.Saddle.Thickness.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleClampToNose, fitConfiguration.Saddle.ClampToNose.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.BarType, aeroPad.Name);

                // Both are integer sums. Example: handlebar X 450 and PadOffset 30 give bar length
                // 420; handlebar Y 600 and PadHeight 80 give pad stack 680.
                int barLength = capturedFit.Positions.HandleBarPosition.X - aeroPad.PadOffset;
                int padStack = capturedFit.Positions.HandleBarPosition.Y + aeroPad.PadHeight;
                acroFields.SetField(Fields.BarLength, barLength.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.PadStack, padStack.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.ExtensionLength, aeroPad.ExtensionLength.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.PadHeight, aeroPad.PadHeight.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Notes, capturedFit.Notes ?? string.Empty);
                // The handlebar picture uses the same x and size as the saddle picture but a lower
                // y, so it is drawn lower on the page.
                AddImage(fitConfiguration.Handlebar, pdfStamper, 1270, 940, 250, 147);
                AddImage(fitConfiguration.Saddle, pdfStamper, 1270, 1235, 250, 147);

                pdfStamper.FormFlattening = true;
            }
            finally
            {
                pdfStamper.Close();
                pageStream.Close();
                pdfReader.Close();
            }
        }

        /// <summary>
        /// Mountain data page from template page 4, with the same fields and saddle image as the
        /// Road page.
        /// </summary>
        private void CreateMountainFitDataPage(Store store, Fit fit, CapturedFit capturedFit, PdfReader pdfReader, string fitDataPagePath)
        {
            pdfReader.SelectPages("4-4");

            var pageStream = new FileStream(fitDataPagePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            try
            {
                AcroFields acroFields = pdfStamper.AcroFields;
                acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
                acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
                acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
                acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
                acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));

                var bikeAreasCalculator = new BikeAreasCalculator(capturedFit.Positions.SaddlePosition, capturedFit.Positions.HandleBarPosition);
                FitConfiguration fitConfiguration = capturedFit.FitConfiguration;

                int sha = bikeAreasCalculator.CalculateSha(fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Sha, sha.ToString(CultureInfo.InvariantCulture));

                int sbx = bikeAreasCalculator.CalculateSbx(fitConfiguration.Saddle.ClampToNose);
                acroFields.SetField(Fields.Sbx, sbx.ToString(CultureInfo.InvariantCulture));

                int rdb = bikeAreasCalculator.CalculateRdb(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Rdb, rdb.ToString(CultureInfo.InvariantCulture));

                int cpl = bikeAreasCalculator.CalculateCpl(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Cpl, cpl.ToString(CultureInfo.InvariantCulture));

                acroFields.SetField(Fields.Sx, capturedFit.Positions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Sy, capturedFit.Positions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hx, capturedFit.Positions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hy, capturedFit.Positions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleType, fitConfiguration.Saddle.Name);

                acroFields.SetField(Fields.SaddleThickness, fitConfiguration.Saddle.Thickness.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleClampToNose, fitConfiguration.Saddle.ClampToNose.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Notes, capturedFit.Notes ?? string.Empty);
                AddImage(fitConfiguration.Saddle, pdfStamper, 1270, 1235, 250, 147);

                pdfStamper.FormFlattening = true;
            }
            finally
            {
                pdfStamper.Close();
                pageStream.Close();
                pdfReader.Close();
            }
        }



        /// <summary>
        /// Recreation data page from template page 5, with the same fields and saddle image as the
        /// Road page.
        /// </summary>
        private void CreateRecreationFitDataPage(Store store, Fit fit, CapturedFit capturedFit, PdfReader pdfReader, string fitDataPagePath)
        {
            pdfReader.SelectPages("5-5");

            var pageStream = new FileStream(fitDataPagePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            try
            {
                AcroFields acroFields = pdfStamper.AcroFields;
                acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
                acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
                acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
                acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));
                acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);

            
                var bikeAreasCalculator = new BikeAreasCalculator(capturedFit.Positions.SaddlePosition, capturedFit.Positions.HandleBarPosition);
                FitConfiguration fitConfiguration = capturedFit.FitConfiguration;

                int sha = bikeAreasCalculator.CalculateSha(fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Sha, sha.ToString(CultureInfo.InvariantCulture));

                int sbx = bikeAreasCalculator.CalculateSbx(fitConfiguration.Saddle.ClampToNose);
                acroFields.SetField(Fields.Sbx, sbx.ToString(CultureInfo.InvariantCulture));

                int rdb = bikeAreasCalculator.CalculateRdb(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Rdb, rdb.ToString(CultureInfo.InvariantCulture));

                int cpl = bikeAreasCalculator.CalculateCpl(fitConfiguration.Saddle.ClampToNose, fitConfiguration.Saddle.Thickness);
                acroFields.SetField(Fields.Cpl, cpl.ToString(CultureInfo.InvariantCulture));

                acroFields.SetField(Fields.Sx, capturedFit.Positions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Sy, capturedFit.Positions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hx, capturedFit.Positions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Hy, capturedFit.Positions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleType, fitConfiguration.Saddle.Name);

                acroFields.SetField(Fields.SaddleThickness, fitConfiguration.Saddle.Thickness.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.SaddleClampToNose, fitConfiguration.Saddle.ClampToNose.ToString(CultureInfo.InvariantCulture));
                acroFields.SetField(Fields.Notes, capturedFit.Notes ?? string.Empty);
                AddImage(fitConfiguration.Saddle, pdfStamper, 1270, 1235, 250, 147);

                pdfStamper.FormFlattening = true;
            }
            finally
            {
                pdfStamper.Close();
                pageStream.Close();
                pdfReader.Close();
            }
        }

        /// <summary>
        /// Builds one model page per visible bike model, named model plus the visible index, with
        /// frame, stem and spacer values added to the common header fields.
        /// </summary>
        private string CreateModelPage(string workingPath, Store store, BikeModel model, int index, Fit fit)
        {
            var pdfReader = new PdfReader(templatePath);
            string modelPath = Path.Combine(workingPath, "model" + index + ".pdf");

            // Template page for model pages: TriathlonOrTimeTrial uses 7, MountainBike 8, Recreation 9, and every other
            // type, Road and CycloCross included, uses 6.
            switch (fit.FitInformation.FitType)
            {
                case FitType.TriathlonOrTimeTrial:
                    pdfReader.SelectPages("7-7");
                    break;
                case FitType.MountainBike:
                    pdfReader.SelectPages("8-8");
                    break;
                case FitType.Recreation:
                    pdfReader.SelectPages("9-9");
                    break;
                default:
                    pdfReader.SelectPages("6-6");
                    break;
            }

            // Opened after the page is selected so the stamper copies only that page.
            var pageStream = new FileStream(modelPath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            AcroFields acroFields = pdfStamper.AcroFields;
            acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
            acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
            acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
            acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
            acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));
            // Brand, frame name and size joined by single spaces. Example: brand "Alto", frame
            // "R2" and size 54 give "Alto R2 54".
            acroFields.SetField(Fields.BikeBrandModelSize, model.Frame.Brand.Name + " " + model.Frame.Name + " " + model.Frame.Size);
            // Reach and stack are taken from the X and Y of the frame's HandleBarTubeCoordinate.
            acroFields.SetField(Fields.FrameReach, model.Frame.HandleBarTubeCoordinate.X.ToString(CultureInfo.InvariantCulture));
            acroFields.SetField(Fields.FrameStack, model.Frame.HandleBarTubeCoordinate.Y.ToString(CultureInfo.InvariantCulture));
            acroFields.SetField(Fields.StemLength, model.Stem.Length.ToString(CultureInfo.InvariantCulture));
            // The stem angle is written as the text FriendlyAngle provides, with no
            // invariant-culture formatting here.
            acroFields.SetField(Fields.StemAngle, model.Stem.FriendlyAngle);
            acroFields.SetField(Fields.Spacers, model.SpacersHeight.ToString(CultureInfo.InvariantCulture));

            // Flattened like the other pages, so the merged report has no form fields from model
            // pages.
            pdfStamper.FormFlattening = true;

            pdfStamper.Close();
            pageStream.Close();
            pdfReader.Close();

            return modelPath;
        }

        /// <summary>
        /// Carries only the common header fields; the rest of the page is static template content.
        /// </summary>
        private void CreateMeasurementInstructionsPageOne(Store store, Fit fit, PdfReader pdfReader, string measurementInstructionsPageOnePath)
        {
            // Template page for the first instruction page: TriathlonOrTimeTrial uses 11, MountainBike 12, Recreation
            // 13, all other types 10.
            switch (fit.FitInformation.FitType)
            {
                case FitType.TriathlonOrTimeTrial:
                    pdfReader.SelectPages("11-11");
                    break;
                case FitType.MountainBike:
                    pdfReader.SelectPages("12-12");
                    break;
                case FitType.Recreation:
                    pdfReader.SelectPages("13-13");
                    break;
                default:
                    pdfReader.SelectPages("10-10");
                    break;
            }

            var pageStream = new FileStream(measurementInstructionsPageOnePath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            AcroFields acroFields = pdfStamper.AcroFields;
            acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
            acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
            acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
            acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
            acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));

            // Flattening is set before Close, the point where the stamper writes the page.
            pdfStamper.FormFlattening = true;
            pdfStamper.Close();
            pageStream.Close();

            pdfReader.Close();
        }

        /// <summary>
        /// Sets the same header fields as instruction page one, on its own template page.
        /// </summary>
        private void CreateMeasurementInstructionsPageTwo(Store store, Fit fit, PdfReader pdfReader, string measurementInstructionsPageTwoPath)
        {
            // Template page for the second instruction page: TriathlonOrTimeTrial uses 15, MountainBike 16, Recreation
            // 17, all other types 14. The template therefore needs at least 17 pages.
            switch (fit.FitInformation.FitType)
            {
                case FitType.TriathlonOrTimeTrial:
                    pdfReader.SelectPages("15-15");
                    break;
                case FitType.MountainBike:
                    pdfReader.SelectPages("16-16");
                    break;
                case FitType.Recreation:
                    pdfReader.SelectPages("17-17");
                    break;
                default:
                    pdfReader.SelectPages("14-14");
                    break;
            }

            var pageStream = new FileStream(measurementInstructionsPageTwoPath, FileMode.Create);
            var pdfStamper = new PdfStamper(pdfReader, pageStream);
            AcroFields acroFields = pdfStamper.AcroFields;
            acroFields.SetField(Fields.DateOfFit, fit.CreationDate.ToLocalTime().ToShortDateString());
            acroFields.SetField(Fields.Store, store.Name + "\n" + store.Address);
            acroFields.SetField(Fields.FitName, fit.FitInformation.Title);
            acroFields.SetField(Fields.FitOperator, fit.FitInformation.OperatorName);
            acroFields.SetField(Fields.FitType, GetFitType(fit.FitInformation.FitType));

            // Same close order as the other builders: stamper, then its stream, then the template
            // reader.
            pdfStamper.FormFlattening = true;
            pdfStamper.Close();
            pageStream.Close();

            pdfReader.Close();
        }

        /// <summary>
        /// Only TriathlonOrTimeTrial and Mountain get a text from the resources. Every other type prints its enum
        /// name unchanged.
        /// </summary>
        private string GetFitType(FitType fitType)
        {
            if (fitType == FitType.TriathlonOrTimeTrial)
            {
                return Resources.TriathlonOrTimeTrial;
            }
            if (fitType == FitType.MountainBike)
            {
                return Resources.MountainBike;
            }
            // Any other value prints its enum name, for example FitType.Road gives "Road".
            return fitType.ToString();
        }
    }
}
