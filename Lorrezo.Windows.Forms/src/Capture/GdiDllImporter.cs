/*
 * Declares gdi32 functions under longer names. The desktop capture makes a memory device context
 * and a compatible bitmap, selects the bitmap in, copies pixels with BitBlockTransfer, restores
 * the old selection, then deletes both.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrezo.Windows.Forms.Capture {
	/// <summary>
	/// This class provides methods for importing functions from the GDI32.DLL
	/// </summary>
	public class GdiDllImporter {
		/// <summary>
		/// Raster operation code given to BitBlockTransfer for a plain copy of source pixels.
		/// </summary>
		public const int SourceCopy = 0xCC0020;

		[DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
		public static extern IntPtr DeleteDeviceContext(IntPtr handleDeviceContext);

		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		public static extern IntPtr DeleteObject(IntPtr handleObject);

		[DllImport("gdi32.dll", EntryPoint = "BitBlt")]
		public static extern bool BitBlockTransfer(IntPtr handleDestinationDeviceContext, int xDestination, int yDestination, int widthDestination, int heightDestination, IntPtr handleSourceDeviceContext, int xSource, int ySource, int rasterOperation);

		[DllImport("gdi32.dll", EntryPoint = "CreateCompatibleBitmap")]
		public static extern IntPtr CreateCompatibleBitmap(IntPtr handleDeviceContext, int width, int height);

		[DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC")]
		public static extern IntPtr CreateCompatibleDeviceContext(IntPtr handleDeviceContext);

		/// <summary>
		/// Returns the object that was selected before, which is selected back before the device
		/// context is deleted.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "SelectObject")]
		public static extern IntPtr SelectObject(IntPtr handleDeviceContext, IntPtr target);
	}
}
