namespace MelroVel.BikeDiscovery.ViewModels
{
    using System;
    using System.Linq;
    using System.Windows.Input;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using MelroVel.BikeDiscovery.Properties;

    /// <summary> The fit edit title view model. </summary>
    public class FitEditTitleViewModel : ViewModelBase
    {
        #region Fields

        /// <summary> The on cancel. </summary>
        private readonly Action cancelAction;

        /// <summary> The existing titles. </summary>
        private readonly string[] existingTitles;

        /// <summary> The on save. </summary>
        private readonly Action<string> saveAction;

        /// <summary> The message error. </summary>
        private string messageError;

        /// <summary> The title. </summary>
        private string title;
        #endregion
        #region Constructors and Destructors

        /// <summary> Initializes a new instance of the <see cref="FitEditTitleViewModel" /> class. </summary>
        /// <param name="title"> The title. </param>
        /// <param name="existingTitles"> The existing titles. </param>
        /// <param name="saveAction"> The on save. </param>
        /// <param name="cancelAction"> The on cancel. </param>
        public FitEditTitleViewModel(string title, string[] existingTitles, Action<string> saveAction, Action cancelAction)
        {
            // The array is kept by reference, not copied, and must be non-null because saving
            // searches it.
            this.existingTitles = existingTitles;
            this.saveAction = saveAction;
            this.cancelAction = cancelAction;
            this.Title = title;
            this.SaveCommand = new RelayCommand(this.OnSave);
            this.CancelCommand = new RelayCommand(this.OnCancel);
        }
        #endregion
        #region Public Properties

        /// <summary>
        ///     Gets or sets the title.
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                // An unchanged value raises no notification.
                if (this.title == value)
                {
                    return;
                }

                this.title = value;
                this.RaisePropertyChanged(() => this.Title);
            }
        }

        /// <summary> Gets or sets the message error. </summary>
        public string MessageError
        {
            get
            {
                return this.messageError;
            }
            set
            {
                // MessageError notifies even when the text is unchanged, so setting the same error
                // again still reaches the view.
                this.messageError = value;
                this.RaisePropertyChanged(() => this.MessageError);
            }
        }

        /// <summary> Gets the save command. </summary>
        public ICommand SaveCommand { get; private set; }

        /// <summary> Gets the cancel command. </summary>
        public ICommand CancelCommand { get; private set; }
        #endregion
        #region Methods

        /// <summary> The on cancel. </summary>
        private void OnCancel()
        {
            // Cancel skips all validation and leaves the outcome to the caller's callback.
            this.cancelAction.Invoke();
        }

        /// <summary> The on save. </summary>
        private void OnSave()
        {
            // Null and empty titles are rejected, but a title of only spaces passes this check.
            if (string.IsNullOrEmpty(this.Title))
            {
                this.MessageError = Resources.FitTitleEmpty;
                return;
            }

            // The match is exact and case-sensitive, so "Fit A" and "fit a" count as different. If
            // the caller includes the current title in the list, saving it unchanged is rejected.
            if (this.existingTitles.Contains(this.Title))
            {
                this.MessageError = Resources.FitTitleAlreadyUsed;
                return;
            }

            // MessageError is not cleared on success; what happens next is left to the callback.
            this.saveAction.Invoke(this.Title);
        }
        #endregion
    }
}
