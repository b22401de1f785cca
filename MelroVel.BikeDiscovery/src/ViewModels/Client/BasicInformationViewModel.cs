/*
 * Backs the wizard step where the user edits a client's name, contact, address and bike details,
 * with each property reading from and writing straight into the shared ClientInformation object.
 * Validator attributes on the properties are read through the IDataErrorInfo indexer, so the view
 * can mark bad fields. Sex is held in two mirrored flags that keep each other and
 * ClientInformation.IsMale in step. OnClosingStep then stops the wizard from leaving the step,
 * through a dialog message, until a sex is chosen and no validation error remains.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.Properties;
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using Lorrezo;
using Lorrezo.Windows.Presentation.Validators;

namespace MelroVel.BikeDiscovery.ViewModels.Client
{
    /// <summary>
    /// Lets the user change the basic information of a client.
    /// </summary>
    public class BasicInformationViewModel : ViewModelBase, IWizardStep, IDataErrorInfo
    {
        /// <summary>
        /// Kept apart from ClientInformation.IsMale so that "neither chosen" can exist: a bool on
        /// the client has no such state, but both flags are false for a new client.
        /// </summary>
        private bool isMale;
        private bool isFemale;

        /// <summary>
        /// Title and ClientInformation are set before the sex flags because the IsMale and IsFemale
        /// setters write into ClientInformation.
        /// </summary>
        public BasicInformationViewModel(IMessenger messenger, bool isNewClient, ClientInformation clientInformation)
            : base(messenger)
        {
            Title = Resources.BasicInformationTitle;
            ClientInformation = clientInformation;

            // A new client keeps both flags false, so the user must pick one before OnClosingStep
            // lets the step close. For an existing male client, IsMale = true sets
            // ClientInformation.IsMale to true (no change) and IsFemale = false does nothing; for
            // a female client, IsMale = false does nothing and IsFemale = true sets
            // ClientInformation.IsMale to false.
            if (!isNewClient)
            {
                IsMale = ClientInformation.IsMale;
                IsFemale = !ClientInformation.IsMale;
            }
        }

        /// <summary>
        /// Indexer used to retrieve the error message of the requested property.
        /// </summary>
        /// <param name="propertyName">The property name</param>
        /// <returns>The error message if any.</returns>
        public string this[string propertyName]
        {
            get
            {
                // The validator attributes on the named property are evaluated against this
                // instance, and every failing message is returned.
                string[] errors = PropertyValidatorHelper.GetErrorMessage(this, propertyName);
                // Null rather than an empty string is returned when nothing fails.
                if (errors.Length == 0)
                    return null;

                // Several failures are shown as one message, one per line; for example, an empty
                // Email gives both the required-field and format messages.
                return string.Join(Environment.NewLine, errors);
            }
        }

        public string Title { get; private set; }

        /// <summary>
        /// Gets an error message indicating what is wrong with this object.
        /// </summary>
        public string Error
        {
            // Passes a null property name to the indexer; OnClosingStep treats any non-empty
            // result as a reason to keep the step open.
            get { return this[null]; }
        }

        public ClientInformation ClientInformation { get; private set; }

        /// <summary>
        /// Selecting one sex clears the other, so the pair acts like two radio buttons. Setting the
        /// flag to false does not change ClientInformation.IsMale.
        /// </summary>
        public bool IsMale
        {
            get { return isMale; }
            set
            {
                if (value == isMale)
                    return;

                isMale = value;
                // The nested IsFemale = false ends after one pass, because isFemale is then
                // already false and that setter returns early without calling back into IsMale.
                if (isMale)
                {
                    ClientInformation.IsMale = true;
                    IsFemale = false;
                }

                RaisePropertyChanged(() => IsMale);
            }
        }

        public bool IsFemale
        {
            get { return isFemale; }
            set
            {
                if (value == isFemale)
                    return;

                isFemale = value;
                // Mirrors IsMale: IsMale = false returns straight away or changes only the flag,
                // so the two setters never loop.
                if (isFemale)
                {
                    ClientInformation.IsMale = false;
                    IsMale = false;
                }

                RaisePropertyChanged(() => IsFemale);
            }
        }

        /// <summary>
        /// Both rules apply together: null or empty fails the first, and anything over 60
        /// characters fails the second.
        /// </summary>
        [NotNullOrEmptyValidator("First name is required.")]
        [LengthValidator(1, 60, "First name must not exceed 60 characters.")]
        public string FirstName
        {
            get { return ClientInformation.FirstName; }
            set
            {
                // Returning on an equal value skips a needless change notification; each of the
                // pass-through properties below follows the same pattern.
                if (value == ClientInformation.FirstName)
                    return;

                ClientInformation.FirstName = value;
                RaisePropertyChanged(() => FirstName);
            }
        }

        [NotNullOrEmptyValidator("Last name is required.")]
        [LengthValidator(1, 60, "Last name must not exceed 60 characters.")]
        public string LastName
        {
            get { return ClientInformation.LastName; }
            set
            {
                if (value == ClientInformation.LastName)
                    return;

                ClientInformation.LastName = value;
                RaisePropertyChanged(() => LastName);
            }
        }

        /// <summary>
        /// Three rules, so an invalid address can report more than one message through the indexer.
        /// </summary>
        [EmailFormatValidator("Error in email format, should be xxx@xxx.xxx")]
        [NotNullOrEmptyValidator("Contact email is required.")]
        [LengthValidator(1, 100, "Email must not exceed 100 characters.")]
        public string Email
        {
            get { return ClientInformation.Email; }
            set
            {
                if (value == ClientInformation.Email)
                    return;

                ClientInformation.Email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        public bool IsSubscribedToNewsLetter
        {
            get { return ClientInformation.IsSubscribedToNewsLetter; }
            set
            {
                if (value == ClientInformation.IsSubscribedToNewsLetter)
                    return;

                ClientInformation.IsSubscribedToNewsLetter = value;
                RaisePropertyChanged(() => IsSubscribedToNewsLetter);
            }
        }

        public string Address
        {
            get { return ClientInformation.Address; }
            set
            {
                if (value == ClientInformation.Address)
                    return;

                ClientInformation.Address = value;
                RaisePropertyChanged(() => Address);
            }
        }

        /// <summary>
        /// A minimum length of 0 makes City optional, and only its length is limited.
        /// </summary>
        [LengthValidator(0, 50, "City must not exceed 50 characters.")]
        public string City
        {
            get { return ClientInformation.City; }
            set
            {
                if (value == ClientInformation.City)
                    return;

                ClientInformation.City = value;
                RaisePropertyChanged(() => City);
            }
        }

        [LengthValidator(0, 45, "State/Province must not exceed 45 characters.")]
        public string State
        {
            get { return ClientInformation.State; }
            set
            {
                if (value == ClientInformation.State)
                    return;

                ClientInformation.State = value;
                RaisePropertyChanged(() => State);
            }
        }

        [LengthValidator(0, 20, "Zip/Postal code must not exceed 20 characters.")]
        public string ZipCode
        {
            get { return ClientInformation.ZipCode; }
            set
            {
                if (value == ClientInformation.ZipCode)
                    return;

                ClientInformation.ZipCode = value;
                RaisePropertyChanged(() => ZipCode);
            }
        }

        [LengthValidator(0, 50, "Country must not exceed 50 characters.")]
        public string Country
        {
            get { return ClientInformation.Country; }
            set
            {
                if (value == ClientInformation.Country)
                    return;

                ClientInformation.Country = value;
                RaisePropertyChanged(() => Country);
            }
        }

        public string PhoneNumber
        {
            get { return ClientInformation.PhoneNumber; }
            set
            {
                if (value == ClientInformation.PhoneNumber)
                    return;

                ClientInformation.PhoneNumber = value;
                RaisePropertyChanged(() => PhoneNumber);
            }
        }

        public DateTime BirthDate
        {
            get { return ClientInformation.BirthDate; }
            set
            {
                if (value == ClientInformation.BirthDate)
                    return;

                ClientInformation.BirthDate = value;
                RaisePropertyChanged(() => BirthDate);
            }
        }

        [LengthValidator(0, 50, "Current bike must not exceed 50 characters.")]
        public string CurrentBike
        {
            get { return ClientInformation.CurrentBike; }
            set
            {
                if (value == ClientInformation.CurrentBike)
                    return;

                ClientInformation.CurrentBike = value;
                RaisePropertyChanged(() => CurrentBike);
            }
        }

        public string Note
        {
            get { return ClientInformation.Note; }
            set
            {
                if (value == ClientInformation.Note)
                    return;

                ClientInformation.Note = value;
                RaisePropertyChanged(() => Note);
            }
        }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        /// <summary>
        /// The isBack flag is ignored, so the same checks block going back as well as going
        /// forward.
        /// </summary>
        public bool OnClosingStep(bool isBack = false)
        {
            // Checked before validation because the sex flags carry no validator attribute, so
            // Error cannot report a missing choice.
            if (!IsMale && !IsFemale)
            {
                DialogMessage message = new DialogMessage("Please select the client sex, Male or Female.", null);
                MessengerInstance.Send(message);
                return false;
            }

            // The dialog names no field; the per-field messages come to the view through the
            // indexer.
            if (!Error.IsNullOrEmpty())
            {
                DialogMessage message = new DialogMessage(
                    "Some fields have invalid input. Please put your cursor on red fields to know the error reason.",
                    null);
                MessengerInstance.Send(message);
                return false;
            }

            return true;
        }

        #endregion


        /// <summary>
        /// Cleans this view model to release any reference.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            // Removes every registration this instance holds with its messenger.
            MessengerInstance.Unregister(this);
        }
    }
}
