/*
 * Wizard step that edits an AeroPad handlebar in place. Each property reads from and writes
 * straight to the AeroPad passed in, so changes land in the fit configuration that owns it without
 * any copy-back. Setters skip equal values, so bindings get a change notification only on a real
 * change. WizardBase inserts this step when the triathlon fit type is chosen and removes it when
 * another type is chosen.
 */
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.Properties;

namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{
    public class AeroPadViewModel : ViewModelBase, IWizardStep
    {
        public string Title { get; private set; }
        public AeroPad AeroPad { get; private set; }

        public string Name
        {
            get { return this.AeroPad.Name; }
            set
            {
                if (this.AeroPad.Name == value)
                {
                    return;
                }

                this.AeroPad.Name = value;
                // The lambda form lets MVVM Light take the property name from the expression
                // rather than from a string literal, so renaming the property keeps the
                // notification correct.
                this.RaisePropertyChanged(() => this.Name);
            }
        }

        public int ExtensionLength
        {
            get { return this.AeroPad.ExtensionLength; }
            set
            {
                if (this.AeroPad.ExtensionLength.Equals(value))
                {
                    return;
                }

                this.AeroPad.ExtensionLength = value;
                this.RaisePropertyChanged(() => this.ExtensionLength);
            }
        }

        public int PadOffset
        {
            get { return this.AeroPad.PadOffset; }
            set
            {
                if (this.AeroPad.PadOffset.Equals(value))
                {
                    return;
                }

                this.AeroPad.PadOffset = value;
                this.RaisePropertyChanged(() => this.PadOffset);
            }
        }

        public int PadHeight
        {
            get { return this.AeroPad.PadHeight; }
            set
            {
                if (this.AeroPad.PadHeight == value)
                {
                    return;
                }

                this.AeroPad.PadHeight = value;
                this.RaisePropertyChanged(() => this.PadHeight);
            }
        }

        public AeroPadViewModel(IMessenger messenger, AeroPad aeroPad)
            : base(messenger)
        {
            this.Title = Resources.HandlebarTitle;
            this.AeroPad = aeroPad;
        }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        /// <summary>
        /// Accepts closing in both directions and ignores isBack. Cleanup from MVVM Light's
        /// ViewModelBase unregisters this view model from the messenger before the step is left.
        /// </summary>
        public bool OnClosingStep(bool isBack = false)
        {
            this.Cleanup();
            return true;
        }

        #endregion
    }
}
