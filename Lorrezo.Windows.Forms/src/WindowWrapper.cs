namespace Lorrezo.Windows.Forms {

	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Provides an implementation of IWin32Window from a plain old IntPtr window handle.
	/// </summary>
	public class WindowWrapper : IWin32Window {

		public WindowWrapper(IntPtr handle) {
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }

	}

}
