namespace Lorrezo.Views
{
    /// <summary>
    /// Call DisplayProgress first and CloseProgressBar when done. UpdatePercent takes 0 to 100 and
    /// matters for the bar view, not the activity indicator.
    /// </summary>
    public interface IProgressView
    {
        /// <summary>
        /// Display the progress window/view
        /// </summary>
        /// <param name="label">The main label to display in the window</param>
        /// <param name="isActivityIndicator">True if the window is an activity view (waiting animation) or a bar view (actual progress bar)</param>
        void DisplayProgress(string label = "", bool isActivityIndicator = false);

        /// <summary>
        /// Updates the progress view to include fresh text. E.g. Moving file X to Directory Y
        /// </summary>
        /// <param name="progressText">Text to update</param>
        void UpdateText(string progressText);

        /// <summary>
        /// Updates the percent progress of the view
        /// </summary>
        /// <param name="percent">A value between zero and 100</param>
        void UpdatePercent(int percent);

        /// <summary>
        /// Close the progress view
        /// </summary>
        void CloseProgressBar();
    }
}
