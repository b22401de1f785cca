namespace MelroVel.BikeDiscovery.ViewModels.Results
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Windows.Input;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using MelroVel.BikeDiscovery.Models.Report;
    using MelroVel.BikeDiscovery.Properties;
    using MelroVel.Common.DataHolder;
    using MelroVel.Common.DataHolder.Enums;
    using MelroVel.Common.Helpers;
    using MelroVel.Common.ViewModels.Messages;
    using MelroVel.Common.ViewModels.Wizard;
    using MelroVel.Lkv.Extensions;
    using MelroVel.Services.Helpers;

    using Lorrezo;
    using Lorrezo.IO;

    using MessageBox = System.Windows.MessageBox;

    /// <summary> The details view model. </summary>
    public class DetailsViewModel : ViewModelBase, IWizardStep
    {
        #region Fields

        /// <summary> The report manager. </summary>
        private readonly IReportManager reportManager;

        /// <summary> The store. </summary>
        private readonly Store store;

        /// <summary> The client. </summary>
        private readonly Client client;

        /// <summary> The bike areas calculator. </summary>
        private readonly BikeAreasCalculator bikeAreasCalculator;
        #endregion
        #region Constructors and Destructors

        /// <summary> Initialize a new instance of the <see cref="DetailsViewModel" /> class. </summary>
        /// <param name="reportManager"> The report manager. </param>
        /// <param name="store"> The store. </param>
        /// <param name="client"> The client. </param>
        /// <param name="fit"> The fit. </param>
        public DetailsViewModel(IReportManager reportManager, Store store, Client client, Fit fit)
        {
            // The constructor needs at least one captured fit: First() throws on an empty
            // CapturedFits, and only that first captured fit is shown, measured and reported.
            this.reportManager = reportManager;
            this.store = store;
            this.client = client;
            this.Fit = fit;
            this.FitInformation = Fit.FitInformation;
            this.CapturedFit = this.Fit.CapturedFits.First();
            // The calculator is built once from the first captured fit's saddle and handlebar
            // positions; later changes to those positions do not reach it.
            this.bikeAreasCalculator = new BikeAreasCalculator(CapturedFit.Positions.SaddlePosition, CapturedFit.Positions.HandleBarPosition);
            this.Title = Resources.DetailTitle;
            this.SaveAsCommand = new RelayCommand(this.OnSaveAs);
            this.EmailCommand = new RelayCommand(OnEmail);
            this.PrintCommand = new RelayCommand(this.OnPrint);
        }
        #endregion

        #region Public Properties

        /// <summary> Gets the captured fit. </summary>
        public CapturedFit CapturedFit { get; private set; }

        /// <summary> Gets the fit. </summary>
        public Fit Fit { get; private set; }

        /// <summary> Gets the details. </summary>
        public FitInformation FitInformation { get; private set; }

        /// <summary> Gets the title. </summary>
        public string Title { get; private set; }

        /// <summary> Gets the email command. </summary>
        public ICommand EmailCommand { get; internal set; }

        /// <summary> Gets the print command. </summary>
        public ICommand PrintCommand { get; internal set; }

        /// <summary> Gets the save as command. </summary>
        public ICommand SaveAsCommand { get; internal set; }

        /// <summary> Gets the recommended product. </summary>
        public List<ProductItemViewModel> RecommendedProducts
        {
            get
            {
                // Hidden models are left out, and each read builds a new list of new item view
                // models rather than returning a cached one.
                return this.CapturedFit.Models.Where(m => !m.IsHidden).ToList().ConvertAll(
                    input => new ProductItemViewModel(input, false, ImageHelper.GetPath(this.FitInformation.FitType)));
            }
        }

        /// <summary> Gets the models for the fit detail. </summary>
        public List<ProductItemViewModel> Models
        {
            get
            {
                // This yields the same items as RecommendedProducts, since FitType reads
                // FitInformation.FitType.
                return
                    this.CapturedFit.Models.Where(m => !m.IsHidden).ToList().ConvertAll(
                        input => new ProductItemViewModel(input, false, ImageHelper.GetPath(this.FitType)));
            }
        }
        #endregion
        #region Helper values
        /// <summary> Gets the sha. </summary>
        public int Sha
        {
            // Sha is recomputed from the saddle thickness on every read and is not cached.
            get { return this.bikeAreasCalculator.CalculateSha(this.CapturedFit.FitConfiguration.Saddle.Thickness); }
        }

        /// <summary> Gets the sbx. </summary>
        public int Sbx
        {
            get { return this.bikeAreasCalculator.CalculateSbx(this.CapturedFit.FitConfiguration.Saddle.ClampToNose); }
        }

        /// <summary> Gets the rdb. </summary>
        public int Rdb
        {
            get
            {
                var saddle = this.CapturedFit.FitConfiguration.Saddle;
                // Only a triathlon fit whose handlebar is an AeroPad uses the pad height. Any
                // other fit type, or a triathlon without an AeroPad, falls back to the saddle-only
                // overload.
                if (this.FitType == FitType.TriathlonOrTimeTrial)
                {
                    var pad = this.CapturedFit.FitConfiguration.Handlebar as AeroPad;
                    if (pad != null)
                    {
                        return this.bikeAreasCalculator.CalculateRdb(saddle.ClampToNose, saddle.Thickness, pad.PadHeight);
                    }
                }
                return this.bikeAreasCalculator.CalculateRdb(saddle.ClampToNose, saddle.Thickness);
            }
        }

        /// <summary> Gets the cpl. </summary>
        public int Cpl
        {
            get
            {
                var saddle = this.CapturedFit.FitConfiguration.Saddle;
                // This follows the same rule as Rdb: the pad's extension overflow and height count
                // only for a triathlon fit with an AeroPad handlebar.
                if (this.FitType == FitType.TriathlonOrTimeTrial)
                {
                    var pad = this.CapturedFit.FitConfiguration.Handlebar as AeroPad;
                    if (pad != null)
                    {
                        return this.bikeAreasCalculator.CalculateCpl(
                            saddle.ClampToNose, saddle.Thickness, pad.ExtensionOverflow, pad.PadHeight);
                    }
                }
                return this.bikeAreasCalculator.CalculateCpl(saddle.ClampToNose, saddle.Thickness);
            }
        }

        /// <summary> Gets the date of creation of the fit. </summary>
        public string DateOfFit
        {
            // ToLocalTime treats the stored value as UTC unless its Kind is Local, and the short
            // date follows the current culture's format.
            get { return this.Fit.CreationDate.ToLocalTime().ToShortDateString(); }
        }
        #endregion
        #region Text
        /// <summary> Gets the fit type. </summary>
        public FitType FitType
        {
            get { return this.FitInformation.FitType; }
        }

        /// <summary> Gets the fit type as string. </summary>
        public string FitTypeAsString
        {
            get
            {
                // Triathlon gets a combined display label; every other fit type shows its enum
                // name unchanged.
                if (this.FitInformation.FitType == FitType.TriathlonOrTimeTrial)
                {
                    return "Triathlon / Time Trial";
                }
                return this.FitInformation.FitType.ToString();
            }
        }
        #endregion
        #region Measurement as text
        /// <summary> Gets the saddle sha label. </summary>
        public string SaddleShaLabel
        {
            // The resource string takes the value as its first format item, so each read formats a
            // fresh Sha.
            get { return String.Format(Resources.ShaLabel, this.Sha); }
        }

        /// <summary> Gets the saddle sbx label. </summary>
        public string SaddleSbxLabel
        {
            get { return String.Format(Resources.SbxLabel, this.Sbx); }
        }

        /// <summary> Gets the saddle rdb label. </summary>
        public string SaddleRdbLabel
        {
            get { return String.Format(Resources.RdbLabel, this.Rdb); }
        }

        /// <summary> Gets the saddle cpl label. </summary>
        public string SaddleCplLabel
        {
            get { return String.Format(Resources.CplLabel, this.Cpl); }
        }
        #endregion
        #region Pad measurement

        /// <summary> Gets the pad stack. </summary>
        public int PadStack
        {
            get
            {
                var pad = this.CapturedFit.FitConfiguration.Handlebar as AeroPad;
                if (pad != null)
                {
                    // Stack is the handlebar Y plus the pad height. For example, Y 600 with pad
                    // height 80 gives 680. Without an AeroPad the result is 0, which looks the
                    // same as a measured zero.
                    return this.CapturedFit.Positions.HandleBarPosition.Y + pad.PadHeight;
                }
                return 0;
            }
        }

        /// <summary> Gets the pad reach. </summary>
        public int PadReach
        {
            get
            {
                var pad = this.CapturedFit.FitConfiguration.Handlebar as AeroPad;
                if (pad != null)
                {
                    // Reach is the handlebar X minus the pad offset. For example, X 450 with
                    // offset 30 gives 420. Without an AeroPad it is 0.
                    return this.CapturedFit.Positions.HandleBarPosition.X - pad.PadOffset;
                }
                return 0;
            }
        }

        /// <summary> Gets the pad height. </summary>
        public int PadHeight
        {
            get
            {
                var pad = this.CapturedFit.FitConfiguration.Handlebar as AeroPad;
                if (pad != null)
                {
                    return pad.PadHeight;
                }
                return 0;
            }
        }
        #endregion
        #region Operator Name
        /// <summary> Gets or sets the name of the operator of the fit. </summary>
        public string OperatorName
        {
            // The getter reads the FitInformation taken in the constructor, while the setter
            // writes through Fit. Both point to one object only while Fit.FitInformation is not
            // replaced. No change notification is raised.
            get { return this.FitInformation.OperatorName; }
            set { this.Fit.FitInformation.OperatorName = value; }
        }
        #endregion

        #region Public Methods

        /// <summary> The on step loaded. </summary>
        public void OnStepLoaded() { }

        /// <summary> The on closing step. </summary>
        /// <param name="isBack"> a value indicating whether back is selected when this step is closing. </param>
        /// <returns> The <see cref="bool" />. </returns>
        public bool OnClosingStep(bool isBack = false)
        {
            // The report folder is cleared whether the step closes forward or back, so a PDF path
            // returned earlier may no longer exist after this. The step never vetoes closing.
            this.reportManager.CleanFolder();
            return true;
        }

        /// <summary>The cleanup.</summary>
        public override void Cleanup()
        {
            // This view model disposes the injected report manager, so the manager must not be
            // used elsewhere after Cleanup.
            if (this.reportManager != null)
            {
                this.reportManager.Dispose();
            }
            base.Cleanup();
        }
        #endregion
        #region Detail Management
        /// <summary>
        ///     The on print.
        /// </summary>
        private void OnPrint()
        {
            // Generation and the dialogs run inside a task started from the command, not in the
            // command handler itself.
            Task.Factory.StartNew(
                () =>
                {
                    this.MessengerInstance.Send(
                        new DisplayProgressMessage("PRINTING REPORT...", Resources.PleaseWait));
                    var pdfFile = this.reportManager.GenerateReport(
                        this.store,
                        this.Fit.FitInformation.OperatorName,
                        this.client.ClientInformation,
                        this.Fit,
                        this.CapturedFit);
                    // The progress popup closes before the result is checked, so the error dialog
                    // below is never covered by it.
                    this.MessengerInstance.Send(new CloseProgressMessage());
                    // A null or empty path means report generation failed.
                    if (pdfFile.IsNullOrEmpty())
                    {
                        this.MessengerInstance.Send(new DialogMessage(Resources.ReportGenerationError, null));
                        return;
                    }

                    // The dialog is modal and needs the UI thread, which is single-threaded.
                    var printDialog = new PrintDialog();
                    var result = System.Windows.Application.Current.Dispatcher.Invoke(() => printDialog.ShowDialog());

                    // Only OK prints; cancelling leaves the generated PDF unprinted.
                    if (result == DialogResult.OK)
                    {
                        // The shell "printto" verb hands the PDF to whichever application is
                        // registered for PDFs, with the chosen printer's name as its argument.
                        var startInfo = new System.Diagnostics.ProcessStartInfo
                                            {
                                                Verb = "printto",
                                                FileName = pdfFile,
                                                Arguments = "\"" + printDialog.PrinterSettings.PrinterName + "\"",
                                                CreateNoWindow = true,
                                                WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden
                                            };

                        using (var printProcess = new System.Diagnostics.Process
                                            {
                                                StartInfo = startInfo,
                                                EnableRaisingEvents = true
                                            })
                        {
                            printProcess.Start();
                            // The wait lasts at most 5000 ms (5 s). The process is not stopped if it
                            // is still running after that.
                            printProcess.WaitForExit(5000);
                        }
                    }
                }).ContinueWith(this.OnReportTaskFaulted, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        ///     The on email.
        /// </summary>
        private void OnEmail()
        {
            Task.Factory.StartNew(
                () =>
                {
                    this.MessengerInstance.Send(new DisplayProgressMessage(Resources.GeneratingReport, Resources.PleaseWait));
                    var pdfFile = this.reportManager.GenerateReport(
                        this.store,
                        this.Fit.FitInformation.OperatorName,
                        this.client.ClientInformation,
                        this.Fit,
                        this.CapturedFit);
                    // Here the progress popup stays open through copying and sending, so the
                    // failure path has to close it before the error dialog.
                    if (pdfFile.IsNullOrEmpty())
                    {
                        this.MessengerInstance.Send(new CloseProgressMessage());
                        this.MessengerInstance.Send(new DialogMessage(Resources.ReportGenerationError, null));
                        return;
                    }

                    // The attachment is always sent as FitReport.pdf in the temp folder. An
                    // earlier copy is deleted first, because File.Copy without overwrite throws
                    // when the target exists.
                    var tmpFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FitReport.pdf");
                    if (System.IO.File.Exists(tmpFilePath))
                    {
                        System.IO.File.Delete(tmpFilePath);
                    }

                    System.IO.File.Copy(pdfFile, tmpFilePath);

                    this.MessengerInstance.Send(
                        new DisplayProgressMessage(Resources.SendingReport, Resources.PleaseWait));
                    // The report goes to the client's e-mail address, and a failure is reported
                    // only through the false return value.
                    var mailSent = this.reportManager.SendReport(
                        this.store, this.client.ClientInformation.Email, tmpFilePath);
                    this.MessengerInstance.Send(new CloseProgressMessage());
                    if (!mailSent)
                    {
                        var message = new DialogMessage(Resources.SendReportError, null);
                        this.MessengerInstance.Send(message);
                    }
                }).ContinueWith(this.OnReportTaskFaulted, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        ///     The on save as.
        /// </summary>
        private void OnSaveAs()
        {
            Task.Factory.StartNew(
                () =>
                {
                    this.MessengerInstance.Send(new DisplayProgressMessage(Resources.GeneratingReport, Resources.PleaseWait));
                    var pdfFile = this.reportManager.GenerateReport(
                        this.store,
                        this.Fit.FitInformation.OperatorName,
                        this.client.ClientInformation,
                        this.Fit,
                        this.CapturedFit);
                    // As with printing, the progress popup closes before the result is checked.
                    this.MessengerInstance.Send(new CloseProgressMessage());
                    if (pdfFile.IsNullOrEmpty())
                    {
                        this.MessengerInstance.Send(new DialogMessage(Resources.ReportGenerationError, null));
                        return;
                    }

                    // RestoreDirectory makes the dialog put the process's current directory back
                    // after it closes.
                    var fileDialog = new Microsoft.Win32.SaveFileDialog
                    {
                        RestoreDirectory = true,
                        DefaultExt = ".pdf",
                        Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*"
                    };

                    // ShowDialog returns a nullable bool, so only an explicit true continues;
                    // cancel or close returns null or false. The modal dialog runs on the UI thread.
                    if (System.Windows.Application.Current.Dispatcher.Invoke(() => fileDialog.ShowDialog()) == true)
                    {
                        // A target still open in another program gets a message instead of an
                        // exception from the overwriting copy below.
                        if (new System.IO.FileInfo(fileDialog.FileName).IsFileLocked())
                        {
                            this.MessengerInstance.Send(new DialogMessage(Resources.PdfFileInUseError, null));
                            return;
                        }

                        System.IO.File.Copy(pdfFile, fileDialog.FileName, true);

                        // The saved copy, not the file in the report folder, is opened with its
                        // default handler.
                        System.Diagnostics.Process.Start(fileDialog.FileName);
                    }
                }).ContinueWith(this.OnReportTaskFaulted, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary> Closes the progress popup and shows the error of a report task that threw. </summary>
        /// <param name="task"> The faulted task. </param>
        private void OnReportTaskFaulted(Task task)
        {
            this.MessengerInstance.Send(new CloseProgressMessage());
            this.MessengerInstance.Send(new DialogMessage(task.Exception.GetBaseException().Message, null));
        }
        #endregion
    }
}
