/*
 * Wraps a Brand for binding, exposing its name and a selection flag that the view can toggle.
 */
namespace MelroVel.BikeDiscovery.ViewModels
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Messaging;
    using MelroVel.Common.DataHolder;

    public class BrandViewModel : ViewModelBase
    {
        private bool isSelected;

        public BrandViewModel(IMessenger messenger, Brand brand)
            : base(messenger)
        {
            this.Brand = brand;
        }

        public string Name
        {
            get { return this.Brand.Name; }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }

            set
            {
                // Equal values return early, so PropertyChanged is raised only on a real change.
                if (this.isSelected == value)
                {
                    return;
                }

                this.isSelected = value;
                this.RaisePropertyChanged(() => this.IsSelected);
            }
        }

        public Brand Brand { get; private set; }
    }
}
