namespace MelroVel.BikeDiscovery.ViewModels
{
    using System;
    using System.Windows.Input;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using MelroVel.BikeDiscovery.Models;
    using MelroVel.BikeDiscovery.Models.Lock;
    using MelroVel.BikeDiscovery.Properties;
    using MelroVel.BikeDiscovery.ViewModels.Messages;
    using MelroVel.KeyValidator;

    using Lorrezo;

    using CommonServiceLocator;

    /// <summary> The license key view model. </summary>
    public class LicenseKeyViewModel : ViewModelBase
    {

        #region field

        /// <summary> The error message. </summary>
        private string errorMessage;

        /// <summary> The license key service. </summary>
        private readonly ILockService lockService;


        /// <summary>  The key validity service. </summary>
        private readonly IKeyValidatorService keyValidatorService;

        /// <summary> The license key. </summary>
        private string licenseKey;

        /// <summary> The set the license key valid. </summary>
        private readonly Action validLicenseAction;

        /// <summary> The cancel license key. </summary>
        private readonly Action cancelAction;
        #endregion
        #region Constructor
        /// <summary> Initialize a new instance of the <see cref="LicenseKeyViewModel" /> class. </summary>
        /// <param name="messenger"> The messenger service. </param>
        /// <param name="serviceLocator"> The service locator. </param>
        /// <param name="validLicenseAction"> The action to launch if license key valid. </param>
        /// <param name="cancelAction"> The action to launch if the user cancel the process. </param>
        public LicenseKeyViewModel(IMessenger messenger, IServiceLocator serviceLocator, Action validLicenseAction, Action cancelAction)
            : base(messenger)
        {
            // Both services are resolved once, here. An unregistered type makes GetInstance throw,
            // so construction fails.
            this.validLicenseAction = validLicenseAction;
            this.cancelAction = cancelAction;
            this.lockService = serviceLocator.GetInstance<ILockService>();
            this.keyValidatorService = serviceLocator.GetInstance<IKeyValidatorService>();

            // The update command cannot execute while the key is null or empty.
            this.UpdateLicenseKeyCommand = new RelayCommand(this.UpdateLicenseKey, () => !this.LicenseKey.IsNullOrEmpty());

            this.CancelCommand = new RelayCommand(this.Cancel);
        }
        #endregion

        #region Properties

        /// <summary> Gets or sets the license key. </summary>
        public string LicenseKey
        {
            get
            {
                return this.licenseKey;
            }
            set
            {
                // An unchanged value raises no notification.
                if (this.licenseKey == value)
                {
                    return;
                }

                this.licenseKey = value;
                this.RaisePropertyChanged(() => this.LicenseKey);
            }
        }

        /// <summary> Gets the update license key command. </summary>
        public ICommand UpdateLicenseKeyCommand { get; private set; }

        /// <summary> Gets the cancel command. </summary>
        public ICommand CancelCommand { get; private set; }

        /// <summary> Gets or sets the error message. </summary>
        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
            set
            {
                // An unchanged value raises no notification.
                if (this.errorMessage == value)
                {
                    return;
                }

                this.errorMessage = value;
                this.RaisePropertyChanged(() => this.ErrorMessage);
            }
        }
        #endregion

        #region method
        /// <summary> Cancel the update operation. </summary>
        private void Cancel()
        {
            // The caller's cancel callback runs before the popup is asked to close.
            this.cancelAction.Invoke();
            this.MessengerInstance.Send(new ClosePopupMessage());
        }

        /// <summary> Update the license key. </summary>
        private void UpdateLicenseKey()
        {
            // Any previous error is cleared first, so a retry that succeeds leaves no stale
            // message behind.
            this.ErrorMessage = null;

            // An invalid key never reaches the lock service, and the popup stays open so the user
            // can correct it.
            if (!this.keyValidatorService.IsValid(this.licenseKey))
            {
                // ToUpper uses the current culture.
                this.ErrorMessage = Resources.LicenseKeyInvalidError.ToUpper();
                return;
            }

            // The order is: store the key, close the popup, then run the callback. The callback
            // therefore runs after the close request has been sent.
            this.lockService.UpdateLicenseKey(this.licenseKey);

            this.MessengerInstance.Send(new ClosePopupMessage());

            this.validLicenseAction.Invoke();
        }

        #endregion
    }
}
