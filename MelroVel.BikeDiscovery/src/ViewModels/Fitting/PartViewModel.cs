namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{
    #region Using directives

    using System;
    using System.Linq.Expressions;
    using GalaSoft.MvvmLight;

    #endregion

    /// <summary>
    /// The view model for a part.
    /// </summary>
    public class PartViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// The constructor writes these fields directly, so building a part raises no change
        /// notifications.
        /// </summary>
        private string name;
        private string imagePath;
        private string details;
        private string detailsImagePath;
        private bool isCustom;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the part.
        /// </summary>
        /// <value>The part.</value>
        public object Part { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this part is custom.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is custom; otherwise, <c>false</c>.
        /// </value>
        public bool IsCustom
        {
            get
            {
                return isCustom;
            }

            set
            {
                if (isCustom == value)
                {
                    return;
                }

                isCustom = value;
                // Uses the expression overload, unlike the string names below; renaming one of the
                // others also needs its string updated, or bindings stop refreshing.
                RaisePropertyChanged(() => IsCustom);
            }
        }

        /// <summary>
        /// Gets or sets the ID for the part.
        /// </summary>
        /// <value>The part ID.</value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (name == value)
                {
                    return;
                }

                name = value;
                RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the image path.
        /// </summary>
        /// <value>The image path.</value>
        public string ImagePath
        {
            get
            {
                return imagePath;
            }

            set
            {
                if (imagePath == value)
                {
                    return;
                }

                imagePath = value;
                RaisePropertyChanged("ImagePath");
            }
        }

        /// <summary>
        /// Gets or sets the details.
        /// </summary>
        /// <value>The details.</value>
        public string Details
        {
            get
            {
                return details;
            }

            set
            {
                if (details == value)
                {
                    return;
                }

                details = value;
                RaisePropertyChanged("Details");
            }
        }

        /// <summary>
        /// Gets or sets the Details image path.
        /// </summary>
        /// <value>The Details image path.</value>
        public string DetailsImagePath
        {
            get
            {
                return detailsImagePath;
            }

            set
            {
                if (detailsImagePath == value)
                {
                    return;
                }

                detailsImagePath = value;
                RaisePropertyChanged("DetailsImagePath");
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PartViewModel" /> class.
        /// </summary>
        /// <param name="id">The part identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="imagePath">The image path.</param>
        /// <param name="details">The details.</param>
        /// <param name="detailsImagePath">The details image path.</param>
        /// <param name="part">The part.</param>
        /// <param name="isCustom">if set to <c>true</c> the part is a custom part.</param>
        public PartViewModel(Guid id, string name, string imagePath, string details, string detailsImagePath, object part, bool isCustom)
        {
            // Id and Part are plain auto-properties that raise no notification, so bindings won't
            // see later changes to them. Part is untyped; callers must know what it holds. No
            // messenger is passed to the base.
            Id = id;
            this.name = name;
            this.imagePath = imagePath;
            this.details = details;
            this.detailsImagePath = detailsImagePath;
            Part = part;
            this.isCustom = isCustom;
        }

        #endregion
    }
}
