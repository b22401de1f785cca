/*
 * Holds icon hotspot and bitmap handles in sequential interop layout; isIcon marshals as four
 * bytes by default.
 */
namespace Lorrezo.Windows.Forms.Capture.Structs {

	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct IconInfoStruct {

		public bool isIcon;
		public Int32 xHotSpot;
		public Int32 yHotSpot;
		public IntPtr bitmapBitmask;
		public IntPtr handleColorBitmap;

	}

}
