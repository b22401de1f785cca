/*
 * Defines the contract for a wizard step: a title, a load hook, and a close hook returning a bool.
 */
namespace MelroVel.Common.ViewModels.Wizard
{
    public interface IWizardStep
    {
        string Title { get; }

        void OnStepLoaded();

        bool OnClosingStep(bool isBack = false);
    }
}
