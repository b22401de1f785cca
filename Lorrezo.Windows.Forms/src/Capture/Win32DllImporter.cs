/*
 * Declares user32 functions for the desktop window, its device context, the cursor state and
 * icons; each device context taken here is released with ReleaseDeviceContext on the same window.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lorrezo.Windows.Forms.Capture.Structs;

namespace Lorrezo.Windows.Forms.Capture {
	/// <summary>
	/// This class provides methods for importing Win32 functions (from User32.DLL)
	/// </summary>
	public class Win32DllImporter {

		[DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
		public static extern IntPtr GetDesktopWindow();

		/// <summary>
		/// The handle returned must be released with ReleaseDeviceContext, passing the same window
		/// handle.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetDC")]
		public static extern IntPtr GetDeviceContext(IntPtr handle);

		[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
		public static extern IntPtr ReleaseDeviceContext(IntPtr handleWindow, IntPtr handleDeviceContext);

		[DllImport("user32.dll", EntryPoint = "GetCursorInfo")]
		public static extern bool GetCursorInfo(out CursorInfoStruct cursorInfoStruct);

		[DllImport("user32.dll", EntryPoint = "CopyIcon")]
		public static extern IntPtr CopyIcon(IntPtr handleIcon);

		/// <summary>
		/// On success the struct holds the hotspot offsets and two new bitmaps that the caller must
		/// delete with DeleteObject.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetIconInfo")]
		public static extern bool GetIconInfo(IntPtr handleIcon, out IconInfoStruct iconInfoStruct);

		/// <summary>
		/// Frees an icon made by CopyIcon.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "DestroyIcon")]
		public static extern bool DestroyIcon(IntPtr handleIcon);
	}
}
