namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using MelroVel.BikeDiscovery.Properties;
    using MelroVel.BikeDiscovery.ViewModels.Messages;
    using MelroVel.Common.DataHolder;
    using MelroVel.Common.DataHolder.Enums;
    using MelroVel.Common.ViewModels.Messages;

    #endregion

    /// <summary>
    /// The ViewModel for a fit that can be displayed.
    /// </summary>
    public class FitViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor; whether it is CustomCoordinates is forwarded as a flag when the fit is opened.
        /// </summary>
        private readonly FitMode fitMode;
        private readonly Client client;
        private readonly Fit fit;
        /// <summary>
        /// Supplied by the owner and executed with this view model once a delete is confirmed, so
        /// the owner can drop it from its list.
        /// </summary>
        private readonly ICommand deleteFitViewModelCommand;

        private bool isEditFocusable;
        /// <summary>
        /// Snapshot of the stored title taken when editing starts; used by cancel to restore and by
        /// save to tell whether the title changed.
        /// </summary>
        private string fitTitleClone;

        private string title;

        private string errorMessage;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                if (title == value)
                {
                    return;
                }

                title = value;
                RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// Gets the delete command.
        /// </summary>
        /// <value>The delete command.</value>
        public ICommand DeleteCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the open command.
        /// </summary>
        /// <value>The open command.</value>
        public ICommand OpenCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the title edit command.
        /// </summary>
        /// <value>The title edit command.</value>
        public ICommand EditTitleCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the save title command.
        /// </summary>
        /// <value>The save title command.</value>
        public ICommand SaveTitleCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the cancel title command.
        /// </summary>
        /// <value>The cancel title command.</value>
        public ICommand CancelTitleCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the title edit is focusable.
        /// </summary>
        /// <value><c>true</c> if the title edit is focusable; otherwise, <c>false</c>.</value>
        public bool IsEditFocusable
        {
            get
            {
                return isEditFocusable;
            }

            set
            {
                if (isEditFocusable == value)
                {
                    return;
                }

                isEditFocusable = value;
                RaisePropertyChanged("IsEditFocusable");
            }
        }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }

            set
            {
                // No equality check here, unlike the other setters, so assigning the same message
                // still raises the change notification.
                errorMessage = value;
                RaisePropertyChanged("ErrorMessage");
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FitViewModel" /> class.
        /// </summary>
        /// <param name="messenger">The messenger.</param>
        /// <param name="fitMode">The fit mode.</param>
        /// <param name="client">The client.</param>
        /// <param name="fit">The fit.</param>
        /// <param name="deleteFitViewModelCommand">The delete fit view model command.</param>
        public FitViewModel(IMessenger messenger, FitMode fitMode, Client client, Fit fit, ICommand deleteFitViewModelCommand)
            : base(messenger)
        {
            this.fitMode = fitMode;
            this.client = client;
            this.fit = fit;
            this.deleteFitViewModelCommand = deleteFitViewModelCommand;

            DeleteCommand = new RelayCommand(OnDelete);
            OpenCommand = new RelayCommand(OnOpenFit);
            EditTitleCommand = new RelayCommand(OnEditTitle);
            SaveTitleCommand = new RelayCommand(OnSaveTitle);
            CancelTitleCommand = new RelayCommand(OnCancelTitle);

            // Written to the field, so no change notification fires during construction. The
            // IsEditFocusable assignment below matches the field's default and returns early.
            title = fit.FitInformation.Title;
            IsEditFocusable = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when the fit is going to be opened.
        /// </summary>
        private void OnOpenFit()
        {
            // The selection is sent before the page is closed, so the fit is chosen by the time
            // the page goes away.
            MessengerInstance.Send(new ClientAndFitSelectionMessage(client, false, fit, false, fitMode == FitMode.CustomCoordinates));
            MessengerInstance.Send(new PageClosedMessage(false));
        }

        /// <summary>
        /// Called when the fit is going to be deleted
        /// </summary>
        private void OnDelete()
        {
            // Nothing changes here; the dialog's callback decides, and only a Yes answer proceeds.
            var messageBox = new DialogMessage(string.Format(Resources.DeleteFitQuestion, Title), OnDeleteConfirmed)
            {
                Button = MessageBoxButton.YesNo,
                Caption = Resources.DeleteFitCaption,
                Icon = MessageBoxImage.Question
            };

            MessengerInstance.Send(messageBox);
        }

        /// <summary>
        /// Called when the delete of the fit is confirmed.
        /// </summary>
        /// <param name="result">The result.</param>
        private void OnDeleteConfirmed(MessageBoxResult result)
        {
            if (result == MessageBoxResult.Yes)
            {
                // The fit is hidden, not removed from the client's fits. It is saved before the
                // owner's command runs.
                fit.IsHidden = true;

                MessengerInstance.Send(new SaveMessage());

                deleteFitViewModelCommand.Execute(this);
            }
        }

        /// <summary>
        /// Called when the edit of the title is raised.
        /// </summary>
        private void OnEditTitle()
        {
            IsEditFocusable = true;

            // Read from the stored fit, not from Title, so edits typed before this point don't
            // become the baseline.
            fitTitleClone = fit.FitInformation.Title;
        }

        /// <summary>
        /// Called when the edit of the title is canceled.
        /// </summary>
        private void OnCancelTitle()
        {
            IsEditFocusable = false;

            Title = fitTitleClone;
        }

        /// <summary>
        /// Called when the title edit is saved.
        /// </summary>
        private void OnSaveTitle()
        {
            // Only a changed title is checked; an unchanged one skips straight to the commit
            // below.
            if (!Title.Equals(fitTitleClone))
            {
                // Compares with == (ordinal, case-sensitive) across all of the client's fits,
                // hidden ones included. This fit's own stored title equals the snapshot, so it
                // never counts as a duplicate.
                var fitsAlreadyUsingTitle = client.Fits.Any(item => item.FitInformation.Title == Title);

                // Checked after the lookup but reported first. A title of only spaces passes.
                if (string.IsNullOrEmpty(Title))
                {
                    ErrorMessage = Resources.FitTitleEmpty;
                    return;
                }

                if (fitsAlreadyUsingTitle)
                {
                    ErrorMessage = Resources.FitTitleAlreadyUsed;
                    return;
                }
            }

            // Reached only with a valid or unchanged title; closes editing, clears any error and
            // saves.
            fit.FitInformation.Title = Title;

            IsEditFocusable = false;
            ErrorMessage = null;

            MessengerInstance.Send(new SaveMessage());
        }

        #endregion
    }
}
