// Stand-in for the commercial Infragistics library (Infragistics.Windows.Controls.XamCarouselPanel,
// its commands and Infragistics.Windows.Utilities): only what the code uses. The panel shows three
// records from the first visible one, wrapping round; a click activates a record.

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.DataPresenter;

namespace Infragistics.Windows.Controls
{
	public class XamCarouselPanel : StackPanel
	{
		private const int ItemsPerPage = 3;
		private readonly XamDataCarousel carousel;
		private int firstVisibleItemIndex;

		public XamCarouselPanel(XamDataCarousel carousel)
		{
			this.carousel = carousel;
			Orientation = Orientation.Horizontal;
		}

		public event EventHandler<ExecutedCommandEventArgs> ExecutedCommand;

		public int FirstVisibleItemIndex
		{
			get { return firstVisibleItemIndex; }
		}

		/// <summary>
		/// Moves the panel by one record forwards or backwards and raises ExecutedCommand.
		/// </summary>
		public bool ExecuteCommand(RoutedCommand command)
		{
			int count = carousel.Records.Count;
			if (count == 0)
				return false;

			int step = command == XamCarouselPanelCommands.NavigateToNextItem ? 1 : -1;
			firstVisibleItemIndex = (firstVisibleItemIndex + step + count) % count;
			Refresh();

			var handler = ExecutedCommand;
			if (handler != null)
				handler(this, new ExecutedCommandEventArgs(command));
			return true;
		}

		internal void Refresh()
		{
			Children.Clear();
			int count = carousel.Records.Count;
			if (firstVisibleItemIndex >= count)
				firstVisibleItemIndex = 0;

			for (int i = 0; i < Math.Min(ItemsPerPage, count); i++)
			{
				var record = (DataRecord)carousel.Records[(firstVisibleItemIndex + i) % count];
				var presenter = new ContentPresenter { Content = record.DataItem };
				presenter.MouseLeftButtonUp += (sender, e) => carousel.ActiveRecord = record;
				Children.Add(presenter);
			}
		}
	}

	public static class XamCarouselPanelCommands
	{
		public static readonly RoutedCommand NavigateToNextItem = new RoutedCommand("NavigateToNextItem", typeof(XamCarouselPanel));

		public static readonly RoutedCommand NavigateToPreviousItem = new RoutedCommand("NavigateToPreviousItem", typeof(XamCarouselPanel));
	}
}

namespace Infragistics.Windows.Controls.Events
{
	public class ExecutedCommandEventArgs : EventArgs
	{
		public ExecutedCommandEventArgs(RoutedCommand command)
		{
			Command = command;
		}

		public RoutedCommand Command { get; private set; }
	}
}

namespace Infragistics.Windows
{
	public static class Utilities
	{
		/// <summary>
		/// Finds the first element below the given one in the visual tree that is of the type (or,
		/// when allowed, derives from it).
		/// </summary>
		public static DependencyObject GetDescendantFromType(DependencyObject descendant, Type type, bool allowSubclasses)
		{
			if (descendant == null)
				return null;

			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(descendant); i++)
			{
				var child = VisualTreeHelper.GetChild(descendant, i);
				if (child.GetType() == type || (allowSubclasses && type.IsInstanceOfType(child)))
					return child;

				var found = GetDescendantFromType(child, type, allowSubclasses);
				if (found != null)
					return found;
			}

			return null;
		}
	}
}
