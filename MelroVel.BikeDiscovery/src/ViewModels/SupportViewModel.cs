namespace MelroVel.BikeDiscovery.ViewModels
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Input;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using MelroVel.BikeDiscovery.Properties;
    using MelroVel.BikeDiscovery.ViewModels.Messages;

    using Lorrezo.Log;

    using log4net.Core;

    using CommonServiceLocator;

    using Clipboard = System.Windows.Clipboard;

    /// <summary> The support view model. </summary>
    public class SupportViewModel : ViewModelBase
    {
        #region Constants

        /// <summary> The support mail. </summary>
        private const string SupportMail = "support@helpdesk.example";

        #endregion

        #region Constructors and Destructors

        /// <summary> Initializes a new instance of the <see cref="SupportViewModel" /> class. </summary>
        /// <param name="serviceLocator">
        /// The service locator.
        /// </param>
        public SupportViewModel(IServiceLocator serviceLocator)
            : base(serviceLocator.GetInstance<IMessenger>())
        {
            // The base is given the messenger resolved from the locator, so the close and error
            // messages below go through that instance.
            this.CopyCommand = new RelayCommand(this.CopyToClipboard);
            this.EmailCommand = new RelayCommand(this.OpenMailManager);
            this.CloseCommand = new RelayCommand(this.Close);
        }

        #endregion

        #region Public Properties

        /// <summary> Gets the close command. </summary>
        public ICommand CloseCommand { get; private set; }

        /// <summary> Gets the copy command. </summary>
        public ICommand CopyCommand { get; private set; }

        /// <summary> Gets the email. </summary>
        public string Email
        {
            get
            {
                // The same constant is used for display, mailto and the clipboard, so all three
                // always agree.
                return SupportMail;
            }
        }

        /// <summary> Gets the email command. </summary>
        public ICommand EmailCommand { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        ///     The close.
        /// </summary>
        private void Close()
        {
            this.MessengerInstance.Send(new ClosePopupMessage());
        }

        /// <summary>
        ///     The open mail manager.
        /// </summary>
        private void OpenMailManager()
        {
            // A mailto URI is opened through the shell, which hands it to whichever mail program
            // is registered.
            var mail = string.Format("mailto:{0}", SupportMail);
            try
            {
                // Process.Start throws when nothing is registered for mailto; any exception is
                // caught below rather than reaching the command.
                Process.Start(mail);
            }
            catch (Exception exception)
            {
                // The error is logged with an empty property list.
                LorrezoLog.Write(
                    "Failed to open mail client.", 
                    exception, 
                    Level.Error);
                
                // The user gets a dialog with an error caption instead of the exception.
                var message = new DialogMessage(Resources.NoEmailclientFound, null) { Caption = Resources.Error };
                this.MessengerInstance.Send(message);
            }
        }

        /// <summary> The copy to clipboard. </summary>
        private void CopyToClipboard()
        {
            // This copies the same address that Email exposes.
            Clipboard.SetText(SupportMail);
        }
        #endregion
    }
}
