namespace MelroVel.BikeDiscovery.ViewModels {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using BikeDiscovery.Properties;
    using Common.DataHolder;
    using Common.ViewModels.Messages;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Lorrezo;
    using Lorrezo.Windows.Presentation.Validators;
    using CommonServiceLocator;
    using Messages;

    /// <summary>
    /// Edits the store details. Field rules come from the validator attributes and reach WPF
    /// through IDataErrorInfo.
    /// </summary>
    public class StoreViewModel : ViewModelBase, IDataErrorInfo {
        private readonly IServiceLocator serviceLocator;
        private string buttonLabel;
        private Store store;

        /// <summary>
        /// The store is null until a StoreMessage arrives. Every field property reads it directly,
        /// so the message must arrive before the view binds.
        /// </summary>
        public StoreViewModel(IServiceLocator serviceLocator) : base(serviceLocator.GetInstance<IMessenger>()) {
            this.serviceLocator = serviceLocator;
            // Stays "OK" unless the received store is new.
            this.ButtonLabel = Resources.UpperOk;

            this.CloseCommand = new RelayCommand(this.OnClosePage);
            this.ConfigurationCommand = new RelayCommand(this.OnConfigurationSelected);
            this.SupportCommand = new RelayCommand(this.OpenSupportView);

            this.MessengerInstance.Register<StoreMessage>(this, this.OnStoreReceived);
        }

        /// <value>
        /// Holds an error message that tells the user why some additional information isnt valid.
        /// </value>
        public string Error { get; private set; }

        /// <value>
        /// Gets or sets the store name.
        /// </value>
        [LengthValidator(1, 60, "Store name must not exceed 60 characters.")]
        [NotNullOrEmptyValidator("Store name is required.")]
        public string Name {
            // Field properties pass straight through to the store and raise no change
            // notification.
            get {
                return this.store.Name;
            }

            set {
                this.store.Name = value;
            }
        }

        /// <value>
        /// Gets or sets the store street address.
        /// </value>
        [NotNullOrEmptyValidator("Street address is required.")]
        public string Address {
            get {
                return this.store.Address;
            }

            set {
                this.store.Address = value;
            }
        }

        /// <value>
        /// Gets or sets the store city.
        /// </value>
        [NotNullOrEmptyValidator("City/Town name is required.")]
        [LengthValidator(1, 50, "City must not exceed 50 characters.")]
        public string City {
            get {
                return this.store.City;
            }

            set {
                this.store.City = value;
            }
        }

        /// <value>
        /// Gets or sets the store state/province.
        /// </value>
        [NotNullOrEmptyValidator("State/Province name is required.")]
        [LengthValidator(1, 45, "State/Province must not exceed 45 characters.")]
        public string State {
            get {
                return this.store.State;
            }

            set {
                this.store.State = value;
            }
        }

        /// <value>
        /// Gets or sets the store postal code.
        /// </value>
        [NotNullOrEmptyValidator("Zip/Postal code is required.")]
        [LengthValidator(1, 20, "Zip/Postal code must not exceed 20 characters.")]
        public string ZipCode {
            get {
                return this.store.ZipCode;
            }

            set {
                this.store.ZipCode = value;
            }
        }

        /// <value>
        /// Gets or sets the store country.
        /// </value>
        [NotNullOrEmptyValidator("Country is required.")]
        [LengthValidator(1, 50, "Country must not exceed 50 characters.")]
        public string Country {
            get {
                return this.store.Country;
            }

            set {
                this.store.Country = value;
            }
        }

        /// <value>
        /// Gets or sets the store phone.
        /// </value>
        [LengthValidator(1, 30, "Store phone must not exceed 30 characters.")]
        [NotNullOrEmptyValidator("Store phone is required.")]
        public string Phone {
            get {
                return this.store.Phone;
            }

            set {
                this.store.Phone = value;
            }
        }

        /// <value>
        /// Gets or sets the store contact name.
        /// </value>
        [NotNullOrEmptyValidator("Contact name is required.")]
        [LengthValidator(1, 30, "Contact name must not exceed 30 characters.")]
        public string ContactName {
            get {
                return this.store.ContactName;
            }

            set {
                this.store.ContactName = value;
            }
        }

        /// <value>
        /// Gets or sets the store contact phone .
        /// </value>
        [NotNullOrEmptyValidator("Contact phone is required.")]
        [LengthValidator(1, 30, "Contact phone must not exceed 30 characters.")]
        public string ContactPhone {
            get {
                return this.store.ContactPhone;
            }

            set {
                this.store.ContactPhone = value;
            }
        }

        /// <value>
        /// Gets or sets the store contact email.
        /// </value>
        [EmailFormatValidator("Error in email format, should be xxx@xxx.xxx")]
        [NotNullOrEmptyValidator("Contact email is required.")]
        [LengthValidator(1, 100, "Email must not exceed 100 characters.")]
        public string ContactEmail {
            get {
                return this.store.ContactEmail;
            }

            set {
                this.store.ContactEmail = value;
            }
        }

        public string ButtonLabel {
            get {
                return this.buttonLabel;
            }

            set {
                if (this.buttonLabel == value) {
                    return;
                }

                this.buttonLabel = value;
                this.RaisePropertyChanged(() => this.ButtonLabel);
            }
        }

        /// <value>
        /// Executed to close the store page.
        /// </value>
        public ICommand CloseCommand { get; private set; }

        /// <value>
        /// Executed when the configuration button is selected.
        /// </value>
        public ICommand ConfigurationCommand { get; private set; }

        /// <value>
        /// Executed to navigate to the support view.
        /// </value>
        public ICommand SupportCommand { get; private set; }

        /// <value>
        /// Gets error messages indexed by property name. Wpf will call this indexer to know 
        /// if any rule is broken. In this case a red border is shown around the control that
        /// that is bound to the property.
        /// </value>
        public string this[string propertyName] {
            get {
                // An empty array means the property is valid. Several messages are joined one per
                // line.
                var errors = PropertyValidatorHelper.GetErrorMessage(this, propertyName);
                if (errors.Length == 0) {
                    this.Error = null;
                }
                else {
                    this.Error = string.Join(Environment.NewLine, errors);
                }

                return this.Error;
            }
        }

        /// <summary>
        /// Called when the configuration button is selected.
        /// </summary>
        public void OnConfigurationSelected() {
            // Closes without checking the fields and sends false. OnClosePage sends true, and only
            // after its check.
            this.MessengerInstance.Send(new PageClosedMessage(false));
        }

        private void OnStoreReceived(StoreMessage message) {
            // A later message swaps in a different store. Edits already made stay on the previous
            // one; every field is raised so the form shows the new store.
            this.store = message.Store;
            this.RaisePropertyChanged(string.Empty);

            if (message.IsNewStore) {
                this.ButtonLabel = Resources.UpperCreate;
            }
            else {
                this.ButtonLabel = Resources.UpperOk;
            }
        }

        /// <summary>
        /// Sends a message to open the support view.
        /// </summary>
        private void OpenSupportView() {
            // A new support view model is created on each request.
            this.MessengerInstance.Send(new PopupMessage(new SupportViewModel(this.serviceLocator)));
        }

        private void OnClosePage() {
            // The close is refused while any field has errors. The dialog sends no callback.
            if (PropertyValidatorHelper.GetErrorMessage(this, null).Length > 0) {
                var box = new DialogMessage("Some fields have invalid input. Please put your cursor on red fields to know the error reason.", null);
                this.MessengerInstance.Send(box);
                return;
            }

            this.MessengerInstance.Send(new PageClosedMessage(true));
        }
    }
}
