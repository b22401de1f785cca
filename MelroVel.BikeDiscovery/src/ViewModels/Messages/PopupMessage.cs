namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    using GalaSoft.MvvmLight;

    /// <summary> The popup message. </summary>
    public class PopupMessage
    {
        #region Constructors and Destructors

        /// <summary> Initializes a new instance of the <see cref="PopupMessage" /> class.</summary>
        /// <param name="viewModel"> The view model. </param>
        public PopupMessage(ViewModelBase viewModel)
        {
            // The view model is carried as given. ClosePopupMessage is the matching message the
            // view models here send to dismiss a popup.
            this.ViewModel = viewModel;
        }
        #endregion

        #region Public Properties

        /// <summary> Gets the view model. </summary>
        public ViewModelBase ViewModel { get; private set; }
        #endregion
    }
}
