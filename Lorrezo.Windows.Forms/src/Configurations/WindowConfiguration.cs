using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Lorrezo.Windows.Forms.Configurations {
	/// <summary>
	/// Settings and size of the main window
	/// </summary>
	[Serializable]
	public class WindowConfiguration {
		/// <summary>
		/// Defaults: a 300 by 300 window at the origin, opening maximized.
		/// </summary>
		public WindowConfiguration() {
			this.Location = new Point(0, 0);
			this.Size = new Size(300, 300);
			this.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// The location of the window
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Window")]
		public Point Location { get; set; }

		/// <summary>
		/// The size of the main window
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Window")]
		public Size Size { get; set; }

		/// <summary>
		/// The state of the main window
		/// </summary>
		[Category("Window")]
		public FormWindowState WindowState { get; set; }
	}
}
