/*
 * Describes one selectable fit type option: its display name, the FitType value it stands for and
 * the path of its picture. Each setter ignores an equal value and otherwise raises a change
 * notification, while the constructor writes the fields directly, so building one raises no
 * notifications.
 */
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{

    public class FitTypeViewModel : ViewModelBase
    {
        private string name;
        private FitType fitType;
        private string imagePath;

        public string Name
        {
            get { return name; }
            set
            {
                if (name.Equals(value)) return;
                name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public FitType FitType
        {
            get { return fitType; }
            set
            {
                // FitType is an enum, so Equals compares by value.
                if (fitType.Equals(value)) return;
                fitType = value;
                RaisePropertyChanged(() => FitType);
            }
        }

        public string ImagePath
        {
            get { return imagePath; }
            set
            {
                if (imagePath.Equals(value)) return;
                imagePath = value;
                RaisePropertyChanged(() => ImagePath);
            }
        }

        public FitTypeViewModel(string name, FitType fitType, string imagePath)
        {
            this.name = name;
            this.fitType = fitType;
            this.imagePath = imagePath;
        }
    }
}
