/*
 * Finds the data item of type T behind the nearest container at or above a given element in a WPF
 * visual tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MelroVel.Common.Helpers
{
    public static class WindowsControlExtension
    {
        public static T GetParent<T>(this ItemContainerGenerator itemContainerGenerator, DependencyObject dependencyObject) where T : class
        {
            // The starting element is tested first, and reaching the tree root without a match
            // leaves null, which returns null.
            while (dependencyObject != null && !(itemContainerGenerator.ItemFromContainer(dependencyObject) is T))
            {
                dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            }

            if (dependencyObject == null)
            {
                return default(T);
            }

            return (T)itemContainerGenerator.ItemFromContainer(dependencyObject);
        }
    }
}
