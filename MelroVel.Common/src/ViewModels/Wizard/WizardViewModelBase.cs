using System;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Specialized;
using System.Linq;

namespace MelroVel.Common.ViewModels.Wizard
{
    /// <summary>
    /// Provide the basic behaviors for a wizard.
    /// </summary>
    public class WizardViewModelBase : ViewModelBase
    {    
        // the previous step for the back button
        private IWizardStep previous;

        // the current step
        private IWizardStep current;

        // the next step for, the next button.
        private IWizardStep next;

        // The current step number.
        private int stepNumber;

        // The total number of steps.        
        private int totalSteps;

        // All the steps in this wizard.
        public ObservableCollection<IWizardStep> Steps { get; private set; }

        // The previous step.
        public IWizardStep Previous 
        {
            get
            {
                return previous;
            }

            set
            {
                if (value == previous)
                {
                    return;
                }

                // Update backing property.
                // Raise setter event
                previous = value;
                RaisePropertyChanged(() => Previous);
            }
        }

        // The current step.
        public IWizardStep Current 
        {
            get
            {
                return current;
            }

            set
            {
                if (value == current)
                {
                    return;
                }
                // Update backing property.
                // Raise setter event
                current = value;
                // StepNumber is one-based: the first step gives 1, and a step not in Steps gives
                // 0.
                StepNumber = Steps.IndexOf(current) + 1;
                // Runs after StepNumber is updated, so the step sees the new number when it loads.
                Current.OnStepLoaded();
                RaisePropertyChanged(() => Current);
            }
        }

        // The next step.
        public IWizardStep Next 
        {
            get
            {
                return next;
            }

            set
            {
                if (value == next)
                {
                    return;
                }

                // Update backing property.
                // Raise setter event
                next = value;
                RaisePropertyChanged(() => Next);
            }
        }

        // Determine if calling the NextCommand will brings back the wizard to the first step.
        public bool ResetWizard { get; set; }

        // Determine if the wizard has been aborted.
        public bool HasBeenAborted { get; private set; }

        // The current step number.
        public int StepNumber
        {
            get
            {
                return stepNumber;
            }

            set
            {

                if (stepNumber == value)
                {
                    return;
                }

                // Update backing property.
                // Raise setter event.
                stepNumber = value;
                RaisePropertyChanged(() => StepNumber);
            }
        }

        // The total number of steps.
        public int TotalSteps 
        {
            get
            {
                return totalSteps;
            }
            
            private set
            {
                if (totalSteps == value)
                {
                    return;
                }

                // Update backing property.
                // Raise setter event.
                totalSteps = value;
                RaisePropertyChanged(() => TotalSteps);
            }
        }

        // The command to move to the next step.
        public RelayCommand NextCommand { get; private set; }

        // The command to move to the previous step.
        public RelayCommand PreviousCommand { get; private set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public WizardViewModelBase()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor with specified messenger
        /// </summary>
        /// <param name="messenger">The messenger</param>
        public WizardViewModelBase(IMessenger messenger)
            : base(messenger)
        {
            Steps = new ObservableCollection<IWizardStep>();
            // Keeps TotalSteps equal to Steps.Count on every add or remove.
            Steps.CollectionChanged += OnStepsCollectionChanged;

            NextCommand = new RelayCommand(OnMoveToNextStep);
            PreviousCommand = new RelayCommand(OnMoveToPreviousStep);

            ResetWizard = false;
            HasBeenAborted = false;
        }

        public override void Cleanup()
        {
            // Every step must derive from ViewModelBase, or this cast throws during cleanup.
            foreach (ViewModelBase step in Steps)
            {
                step.Cleanup();
            }

            base.Cleanup();
        }

        /// <summary>
        /// Mark the wizard as aborted and call OnMoveNextStep.
        /// </summary>
        public void AbortWizard()
        {
            // The flag must be set first so OnMoveToNextStep finishes without closing or
            // validating the current step.
            HasBeenAborted = true;
            OnMoveToNextStep();
        }

        /// <summary>
        /// Mark the wizard as finished, call the last step as valided and call OnFinishing.
        /// </summary>
        public void FinishWizard()
        {
            // Mark the current step as valided/user accepted if there is more than one step.
            // Otherwise , it was used as a single dialog box.
            if (Steps.Count > 1)
            {
                // Passes false, the same value as a forward move, so the last step is closed as
                // accepted.
                Current.OnClosingStep(false);
            }

            OnFinishing();
        }

        protected virtual void OnFinishing()
        {
        }

        protected virtual void OnBack()
        {
        }


        /// <summary>
        /// Returns the first step of type T, or null when there is none.
        /// </summary>
        protected T Get<T>() where T : IWizardStep
        {
            // With a value-type T and no match, unboxing null throws.
            return (T) Steps.FirstOrDefault(s => s is T);
        }

        // Move to the next step.
        // Raise PropertyChanged for Current, Next and Previous.
        private void OnMoveToNextStep()
        {
            // If the user canceled the wizard, raise the Finishing event.
            if (HasBeenAborted)
            {
                OnFinishing();
                return;
            }

            // With no steps, Next does nothing.
            if (Steps.Count >= 1)
            {
                // The step can refuse to close by returning false, and then the wizard stays where
                // it is.
                if (Current.OnClosingStep(false))
                {
                    // Test if we have to reset the wizard.
                    if (ResetWizard)
                    {
                        // A reset needs at least two steps, or Steps[1] throws.
                        Previous = null;
                        Current = Steps[0];
                        Next = Steps[1];
                        ResetWizard = false;
                    }
                    else
                    {
                        int index = Steps.IndexOf(Current);
                        // On the last step, Next finishes the wizard and does not move.
                        if (index < Steps.Count - 1)
                        {
                            // Previous becomes the step being left; a null Next marks the final
                            // step.
                            Previous = Steps[index];

                            index++;
                            Current = Steps[index];

                            if (index == Steps.Count - 1)
                            {
                                Next = null;
                            }
                            else
                            {
                                Next = Steps[index + 1];
                            }
                        }
                        else
                        {
                            OnFinishing();
                        }
                    }
                }
            }
        }

        // Move to the previous step.
        // Raise PropertyChanged for Current, Next and Previous.
        private void OnMoveToPreviousStep()
        {
            // Test if it's the first step or if it's the only one.
            if (Steps.Count > 1)
            {
                // On the first step, Previous aborts the wizard and does not move back.
                int index = Steps.IndexOf(Current);
                if (index > 0)
                {
                    // Treat the Previous command like the Back command
                    Current.OnClosingStep(true);

                    // OnBack runs after the step is closed but before Current changes.
                    OnBack();

                    // The step being left becomes Next, so moving forward again returns to it.
                    Next = Steps[index];
                    
                    index--;
                    Current = Steps[index];

                    if (index == 0)
                    {
                        Previous = null;
                    }
                    else
                    {
                        Previous = Steps[index - 1];
                    }
                }
                else
                {
                    HasBeenAborted = true;
                    OnFinishing();
                }
            }
            else
            {
                HasBeenAborted = true;
                OnFinishing();
            }
        }

        private void OnStepsCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // Runs on any change to Steps, including a clear.
            TotalSteps = Steps.Count;
        }
    }
}
