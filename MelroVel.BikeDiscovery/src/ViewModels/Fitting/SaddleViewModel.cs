/*
 * Wizard step for the saddle. Name, Thickness and ClampToNose read and write the Saddle given to
 * the constructor, which WizardBase passes as the fit configuration's saddle, so edits go straight
 * into the fit. Each setter returns early on an equal value and otherwise raises a change
 * notification.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.Common.DataHolder;
using MelroVel.Common.ViewModels.Wizard;
using MelroVel.BikeDiscovery.Properties;
using Lorrezo.Windows.Presentation.Validators;

namespace MelroVel.BikeDiscovery.ViewModels.Fitting
{
    public class SaddleViewModel : ViewModelBase, IWizardStep
    {
        private readonly Saddle saddle;

        public SaddleViewModel(IMessenger messenger, Saddle saddle)
            : base(messenger)
        {
            this.saddle = saddle;
            this.Title = Resources.SaddleTitle;
        }

        public string Title { get; private set; }

        public string Name
        {
            get { return this.saddle.Name; }
            set
            {
                if (this.saddle.Name == value)
                {
                    return;
                }

                this.saddle.Name = value;
                this.RaisePropertyChanged(() => this.Name);
            }
        }

        /// <summary>
        /// The validator attribute accepts only values strictly above 0, so 0 or any negative
        /// thickness is reported with the attached message.
        /// </summary>
        [NumericComparison("Clamp to nose must be higher than 0.", 0, ComparisonOperator.Greater)]
        public float Thickness
        {
            get { return this.saddle.Thickness; }
            set
            {
                // float.Equals compares exactly and, unlike ==, treats NaN as equal to NaN, so
                // assigning NaN twice raises only one notification.
                if (this.saddle.Thickness.Equals(value))
                {
                    return; 
                }

                this.saddle.Thickness = value;
                this.RaisePropertyChanged(() => this.Thickness);
            }
        }

        [NumericComparison("Clamp to nose must be higher than 0.", 0, ComparisonOperator.Greater)]
        public float ClampToNose
        {
            get { return this.saddle.ClampToNose; }
            set
            {
                if (this.saddle.ClampToNose.Equals(value))
                {
                    return;
                }

                this.saddle.ClampToNose = value;
                this.RaisePropertyChanged(() => this.ClampToNose);
            }
        }

        public Saddle Saddle { get { return this.saddle; } }

        #region IWizardStep

        public void OnStepLoaded()
        {
        }

        /// <summary>
        /// Always lets the step close, going forward or back, and does no cleanup.
        /// </summary>
        public bool OnClosingStep(bool isBack = false)
        {
            return true;
        }

        #endregion
    }
}
