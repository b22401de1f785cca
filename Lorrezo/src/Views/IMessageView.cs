namespace Lorrezo.Views
{
    /// <summary>
    /// Keeps user prompts behind an interface so callers need no concrete UI.
    /// DisplayOkCancelQuestion is the only member that returns the user's choice.
    /// </summary>
    public interface IMessageView
    {
        /// <summary>
        /// Displays an error message
        /// </summary>
        /// <param name="message">The message to display</param>
        void DisplayErrorMessage(string message);

        /// <summary>
        /// Displays a warning message
        /// </summary>
        /// <param name="message">The message to display</param>
        void DisplayWarningMessage(string message);

        /// <summary>
        /// Displays an information message
        /// </summary>
        /// <param name="message">The message to display</param>
        void DisplayInformationMessage(string message);

        /// <summary>
        /// Displays a question to the user with OK/Cancel as buttons
        /// </summary>
        /// <param name="question">The question to display</param>
        /// <param name="caption">The caption of the question</param>
        /// <returns>True if the user clicked OK</returns>
        bool DisplayOkCancelQuestion(string question, string caption);
    }
}
