/*
 * Makes a TextBox select all its text when it gains focus, including focus gained by a mouse
 * click. EnableAutoSelection registers class handlers for every TextBox. The mouse handler walks
 * up from the clicked element to its TextBox, focuses it and marks the click handled, so the
 * TextBox's own mouse handling does not run on that click. The focus handler then selects all the
 * text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Lorrezo.Windows.Presentation
{
    /// <summary>
    /// Provides helper methods for a <see cref="TextBox" />.
    /// </summary>
    public static class TextBoxHelper
    {
        /// <summary>
        /// Enables the auto selection for the TextBox.
        /// </summary>
        public static void EnableAutoSelection()
        {
            EventManager.RegisterClassHandler(typeof (TextBox), UIElement.GotFocusEvent, new RoutedEventHandler(SelectAllTextInTextBox));
            EventManager.RegisterClassHandler(typeof (TextBox), UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(SelectivelyIgnoreMouseButtonInTextBox));
        }

        #region Private Methods

        private static void SelectivelyIgnoreMouseButtonInTextBox(object sender, MouseButtonEventArgs e)
        {
            // On a triple click, all text is selected and the event is left unhandled.
            if (e.ClickCount == 3)
            {
                SelectAllTextInTextBox(sender, new RoutedEventArgs());
                return;
            }

            // The click source may be an element inside the TextBox, so visual parents are walked
            // up to the TextBox.
            DependencyObject dependencyObject = e.OriginalSource as UIElement;
            while (dependencyObject != null && !(dependencyObject is TextBox))
            {
                dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            }

            if (dependencyObject != null)
            {
                TextBox textBox = (TextBox)dependencyObject;
                // Only an unfocused TextBox swallows the click; once it has focus, clicks place
                // the caret as usual.
                if (textBox.IsKeyboardFocusWithin == false)
                {
                    textBox.Focus();
                    e.Handled = true;
                }
            }
        }

        private static void SelectAllTextInTextBox(object sender, RoutedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        #endregion
    }
}
