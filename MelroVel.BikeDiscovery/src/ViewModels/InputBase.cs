/*
 * Shared state for the single-number input steps: a title, one integer the user edits, and the fit
 * type read from the given FitInformation. Subclasses set the starting value and write Input back
 * to their own target.
 */
using GalaSoft.MvvmLight;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.BikeDiscovery.ViewModels
{
    /// <summary>
    /// Base class for all custom input view model.
    /// </summary>
    public class InputBase : ViewModelBase
    {
        private readonly FitInformation fitInformation;
        private int input;

        public string Title { get; private set; }

        public FitType FitType
        {
            // Read from FitInformation each time rather than copied, so it always shows that
            // object's current fit type.
            get { return fitInformation.FitType; }
        }

        public int Input
        {
            get { return input; }
            set
            {
                if (input == value)
                    return;

                input = value;
                RaisePropertyChanged(() => Input);
            }
        }

        public InputBase(string title, FitInformation fitInformation, int input)
        {
            this.fitInformation = fitInformation;
            Title = title;
            // Set through the property, so a change notification is raised here too, before any
            // view is attached.
            Input = input;
        }
    }
}
