// Stand-in for the commercial Infragistics library (Infragistics.Windows.DataPresenter.XamDataCarousel):
// only what the code uses. The carousel turns each item of its DataSource into a record and shows
// them through a XamCarouselPanel.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
	/// <summary>
	/// A carousel of records; the active record is the one chosen by the user or the code.
	/// </summary>
	public class XamDataCarousel : ContentControl
	{
		public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
			"DataSource", typeof(IEnumerable), typeof(XamDataCarousel), new PropertyMetadata(null, OnDataSourceChanged));

		private Record activeRecord;

		public XamDataCarousel()
		{
			Records = new List<Record>();
			Content = new XamCarouselPanel(this);
		}

		public event EventHandler<RecordActivatedEventArgs> RecordActivated;

		public IEnumerable DataSource
		{
			get { return (IEnumerable)GetValue(DataSourceProperty); }
			set { SetValue(DataSourceProperty, value); }
		}

		public List<Record> Records { get; private set; }

		/// <summary>
		/// Setting another record raises RecordActivated.
		/// </summary>
		public Record ActiveRecord
		{
			get { return activeRecord; }
			set
			{
				if (value == activeRecord)
					return;

				activeRecord = value;
				var handler = RecordActivated;
				if (handler != null)
					handler(this, new RecordActivatedEventArgs(value));
			}
		}

		private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var carousel = (XamDataCarousel)d;
			carousel.Records.Clear();
			if (e.NewValue != null)
			{
				foreach (var item in (IEnumerable)e.NewValue)
					carousel.Records.Add(new DataRecord(carousel.Records.Count, item));
			}

			((XamCarouselPanel)carousel.Content).Refresh();
		}
	}

	/// <summary>
	/// A row of the carousel.
	/// </summary>
	public class Record
	{
		public Record(int index)
		{
			Index = index;
		}

		public int Index { get; private set; }
	}

	/// <summary>
	/// A record that holds one item of the data source.
	/// </summary>
	public class DataRecord : Record
	{
		public DataRecord(int index, object dataItem) : base(index)
		{
			DataItem = dataItem;
		}

		public object DataItem { get; private set; }
	}
}

namespace Infragistics.Windows.DataPresenter.Events
{
	public class RecordActivatedEventArgs : EventArgs
	{
		public RecordActivatedEventArgs(Record record)
		{
			Record = record;
		}

		public Record Record { get; private set; }
	}
}
