/*
 * Immutable message with two flags that describe how a page was closed.
 */
namespace MelroVel.Common.ViewModels.Messages
{
    public class PageClosedMessage
    {
        /// <summary>
        /// IsWizardBack is false when only the navigation-break flag is given.
        /// </summary>
        public PageClosedMessage(bool isNavigationBreak)
            : this(isNavigationBreak, false)
        {
        }

        public PageClosedMessage(bool isNavigationBreak, bool isWizardBack)
        {
            IsNavigationBreak = isNavigationBreak;
            IsWizardBack = isWizardBack;
        }

        public bool IsNavigationBreak { get; private set; }

        public bool IsWizardBack { get; private set; }
    }
}
