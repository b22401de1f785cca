using System;
using System.Windows;
using System.Windows.Media;

namespace Lorrezo.Windows.Presentation
{
    /// <summary>
    /// Represents a static class with helper methods for WPF.
    /// </summary>
    public static class WpfHelper
    {
        #region Static Public Methods

        /// <summary>
        /// Sizes to fit the screen.
        /// </summary>
        /// <param name="windowSize">The window size.</param>
        public static void SizeToFit(ref Size windowSize)
        {
            //windowSize is window's desired size. 
            //if window size is greather than screen size than shrink it
            if (windowSize.Height > SystemParameters.VirtualScreenHeight)
            {
                // The virtual screen spans all monitors, not just the primary one.
                windowSize.Height = SystemParameters.VirtualScreenHeight;
            }
            if (windowSize.Width > SystemParameters.VirtualScreenWidth)
            {
                windowSize.Width = SystemParameters.VirtualScreenWidth;
            }
        }

        /// <summary>
        /// Moves the window to fit the screen.
        /// </summary>
        /// <param name="windowLocation">The window location.</param>
        /// <param name="windowSize">The window size.</param>
        public static void MoveIntoView(ref Point windowLocation, Size windowSize)
        {
            //windowLeft and windowTop is window's desired start position. 
            //if window's start position is out of the screen than move the position to fit the screen.
            if (windowLocation.X + (windowSize.Width / 2) > SystemParameters.VirtualScreenWidth)
            {
                // Moves only when more than half the window lies past the right edge. Example:
                // screen 1920, X 1500, width 1000: 2000 > 1920, so X becomes 920.
                windowLocation.X = SystemParameters.VirtualScreenWidth - windowSize.Width;
            }
            if (windowLocation.X < 0)
            {
                // Checked after the right edge, so a window wider than the screen ends up at 0.
                windowLocation.X = 0;
            }
            if (windowLocation.Y + (windowSize.Height / 2) > SystemParameters.VirtualScreenHeight)
            {
                // Same rule as above for the bottom edge.
                windowLocation.Y = SystemParameters.VirtualScreenHeight - windowSize.Height;
            }
            if (windowLocation.Y < 0)
            {
                windowLocation.Y = 0;
            }
        }

        /// <summary>
        /// Finds the type of the next parent given.
        /// </summary>
        /// <typeparam name="T">The type of the parent element.</typeparam>
        /// <param name="child">The element that is under the parent.</param>
        /// <returns>The parent found as a <see cref="DependencyObject" />.</returns>
        /// <remarks>This method is not efficient but provides the type control if it know it.</remarks>
        public static T FindParent<T>(DependencyObject child) where T : DependencyObject
        {
            // The search starts at the parent, not at the child itself. Recursion depth equals the
            // tree depth.
            DependencyObject parent = VisualTreeHelper.GetParent(child);

            //CHeck if this is the end of the tree
            if (parent == null)
                return null;

            T parentT = parent as T;
            if (parentT != null)
            {
                return parentT;
            }
            return FindParent<T>(parent);
        }

        /// <summary>
        /// Finds a specific parent by name.
        /// </summary>
        /// <param name="child">The element that is under the parent.</param>
        /// <param name="name">The name of the parent to look for.</param>
        /// <returns>The parent found as a <see cref="DependencyObject" />.</returns>
        public static object FindParent(DependencyObject child, string name)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(child);

            //CHeck if this is the end of the tree
            if (parent == null)
                return null;

                FrameworkElement parentElement = parent as FrameworkElement;
            // An element with no name has an empty Name. A null name never matches.
            if (parentElement != null && parentElement.Name.Equals(name))
            {
                return parentElement;
            }
            return FindParent(parent, name);
        }

        /// <summary>
        /// Finds the type of the ancestor given.
        /// </summary>
        /// <typeparam name="T">The object of the ancestor desired.</typeparam>
        /// <param name="current">The child element.</param>
        /// <returns>The parent found as a <see cref="DependencyObject" />.</returns>
        public static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            // The search skips current itself.
            current = VisualTreeHelper.GetParent(current);
            while (current != null)
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Finds the given ancestor of the element, starting with the element itself.
        /// </summary>
        /// <typeparam name="T">The form dependency object.</typeparam>
        /// <param name="current">The current element.</param>
        /// <param name="lookupItem">The ancestor to look for.</param>
        /// <returns>The ancestor of the given element.</returns>
        public static T FindAncestor<T>(DependencyObject current, T lookupItem) where T : DependencyObject
        {
            // The search includes current. It matches by Equals with lookupItem, not just by type.
            while (current != null)
            {
                if (current is T)
                {
                    if (current.Equals(lookupItem))
                    {
                        return (T)current;
                    }
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Finds the type of the ancestor given.
        /// </summary>
        /// <typeparam name="T">The object of the ancestor desired.</typeparam>
        /// <param name="current">The child element.</param>
        /// <param name="parentName">If the object is a FrameworkElement than the parentName will be check if not null.</param>
        /// <returns>The parent found as a <see cref="DependencyObject" />.</returns>
        public static T FindAncestor<T>(DependencyObject current, string parentName) where T : DependencyObject
        {
            while (current != null)
            {
                // An empty or null name returns the first element of type T.
                if (!string.IsNullOrEmpty(parentName))
                {
                    FrameworkElement frameworkElement = current as FrameworkElement;
                    // Only a FrameworkElement has a Name to compare.
                    if (current is T && frameworkElement != null && (frameworkElement.Name == parentName))
                    {
                        return (T)current;
                    }

                }
                else if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Finds the type of the child found in the parent element.
        /// </summary>
        /// <typeparam name="T">The type of the child desired.</typeparam>
        /// <param name="parent">The tree to start the search.</param>
        /// <param name="childName">The name of the child to look for.</param>
        /// <returns>The found child.</returns>
        public static T FindChild<T>(
            DependencyObject parent, string childName)
            where T : DependencyObject
        {
            // Confirm parent is valid. 
            if (parent == null) return null;

            // Depth-first search in child order. The first match wins.
            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                // If the child is not of the request child type child
                T childType = child as T;
                // Children that are not a T are searched deeper.
                if (childType == null)
                {
                    // recursively drill down the tree
                    foundChild = FindChild<T>(child, childName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    // A T with the wrong name is also searched deeper.
                    FrameworkElement frameworkElement = child as FrameworkElement;
                    // If the child's name is set for search
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        // if the child's name is of the request name
                        foundChild = (T)child;
                        break;
                    }
                    // recursively drill down the tree
                    foundChild = FindChild<T>(child, childName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else
                {
                    // child element found.
                    foundChild = (T)child;
                    // With no name given, the first T found is returned.
                    break;
                }
            }

            return foundChild;
        }

        /// <summary>
        /// Finds the type of the child element in the given tree (<see cref="DependencyObject"/>).
        /// </summary>
        /// <typeparam name="T">The type of the child dependency object.</typeparam>
        /// <param name="parent">The parent tree.</param>
        /// <returns>The instance of the child.</returns> 
        public static T FindChild<T>(DependencyObject parent) where T : DependencyObject
        {
            // Confirm parent is valid. 
            if (parent == null) return null;

            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                // If the child is not of the request child type child
                T childType = child as T;
                // The search does not descend into a matching T. It returns that T.
                if (childType == null)
                {
                    // recursively drill down the tree
                    foundChild = FindChild<T>(child);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else
                {
                    // child element found.
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }
        #endregion
    }
}
