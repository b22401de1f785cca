namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{
    #region Using Directives

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Messaging;
    using MelroVel.Common.DataHolder.Enums;

    #endregion

    /// <summary>
    /// The view model for a <see cref="MountType" />.
    /// </summary>
    public class MountTypeViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MountTypeViewModel" /> class.
        /// </summary>
        /// <param name="messenger">The messenger.</param>
        /// <param name="mountType">The mount type.</param>
        /// <param name="name">The name.</param>
        public MountTypeViewModel(IMessenger messenger, MountType mountType, string name)
            : base(messenger)
        {
            // Both values are set only here. Private setters and no change notification make the
            // view model fixed once built; the messenger is only handed to the base.
            MountType = mountType;
            Name = name;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the mount type.
        /// </summary>
        /// <value>The mount type.</value>
        public MountType MountType
        {
            get;
            private set;
        }
    }
}
