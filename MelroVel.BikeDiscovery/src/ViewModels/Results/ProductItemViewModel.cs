/*
 * Presents one bike model as a results row: its text properties read the model's frame, stem,
 * spacers and seat post on every access, and only the selection state raises change notifications.
 */
using System.Globalization;
using GalaSoft.MvvmLight;
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Results
{
    public class ProductItemViewModel : ViewModelBase
    {
        private bool isSelected;

        public ProductItemViewModel(BikeModel model, bool isSelected, string imagePath)
        {
            Model = model;
            ImagePath = imagePath;
            // Set through the property, so passing true raises a notification, while false matches
            // the default and raises none.
            IsSelected = isSelected;
        }

        public BikeModel Model { get; private set; }

        public string Name
        {
            get { return Model.Frame.Name; }
        }


        public string Size
        {
            get { return Model.Frame.Size; }
        }

        public string ModelYear
        {
            // A year of 0 is shown as an empty string.
            get { return Model.Frame.ModelYear == 0 ? string.Empty : Model.Frame.ModelYear.ToString(CultureInfo.InvariantCulture); }
        }

        public string StemName
        {
            get { return Model.Stem.FriendlyName; }
        }

        public string Spacers
        {
            // Numbers use the invariant culture, so a fractional value prints with '.' under any
            // locale.
            get { return Model.SpacersHeight.ToString(CultureInfo.InvariantCulture); }
        }

        public string SeatPostOffset
        {
            get { return Model.SeatPost.Coordinate.X.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Reach and stack are the X and Y of the frame's handle bar tube coordinate.
        /// </summary>
        public string FrameReach
        {
            get { return Model.Frame.HandleBarTubeCoordinate.X.ToString(CultureInfo.InvariantCulture); }
        }

        public string FrameStack
        {
            get { return Model.Frame.HandleBarTubeCoordinate.Y.ToString(CultureInfo.InvariantCulture); }

        }
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected == value) return;
                isSelected = value;
                RaisePropertyChanged(() => IsSelected);
            }
        }

        public string ImagePath { get; private set; }
    }
}
