using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Lorrezo.Windows.Forms.Capture.Structs;
using System.Linq;

namespace Lorrezo.Windows.Forms.Capture {

	/// <summary>
	/// This class provides methods for capturing the screen
	/// </summary>
	public class DesktopCapturer {

		/// <summary>
		/// Captures the current desktop
		/// </summary>
		/// <returns></returns>
		public static Bitmap CaptureDesktop() {
			try {
				// capture whole screen
				IntPtr handleDeviceContext = Win32DllImporter.GetDeviceContext(Win32DllImporter.GetDesktopWindow());
				IntPtr handleDeviceContextDestination = GdiDllImporter.CreateCompatibleDeviceContext(handleDeviceContext);

				Rectangle desktopRectangle = new Rectangle();
				// The union of every screen's bounds covers all monitors, but its origin can be
				// negative when a screen sits left of or above the primary.
				desktopRectangle = Screen.AllScreens.Aggregate(desktopRectangle, (current, screen) => Rectangle.Union(current, screen.Bounds));

				// create a compatible bitmap and select it into our DC
				var handleBitmap = GdiDllImporter.CreateCompatibleBitmap(handleDeviceContext, desktopRectangle.Width, desktopRectangle.Height);

				// A zero handle means the bitmap could not be created; the method then falls
				// through and returns null.
				if(handleBitmap != IntPtr.Zero) {
					// select the bitmap object
					var handleBitmapOld = GdiDllImporter.SelectObject(handleDeviceContextDestination, handleBitmap);

					// bitblt over
					// perform the copy
					GdiDllImporter.BitBlockTransfer(handleDeviceContextDestination, 0, 0, desktopRectangle.Width, desktopRectangle.Height, handleDeviceContext, desktopRectangle.X, desktopRectangle.Y, GdiDllImporter.SourceCopy);

					// restore selection
					GdiDllImporter.SelectObject(handleDeviceContextDestination, handleBitmapOld);


					// clean up 
					GdiDllImporter.DeleteDeviceContext(handleDeviceContextDestination);
					Win32DllImporter.ReleaseDeviceContext(Win32DllImporter.GetDesktopWindow(), handleDeviceContext);

					// get a .NET image object for it
					var result = Image.FromHbitmap(handleBitmap);

					// free up the Bitmap object
					GdiDllImporter.DeleteObject(handleBitmap);

					// Forces a collection after the GDI handles are released.
					GC.Collect();

					return result;
				} else {
					GdiDllImporter.DeleteDeviceContext(handleDeviceContextDestination);
					Win32DllImporter.ReleaseDeviceContext(Win32DllImporter.GetDesktopWindow(), handleDeviceContext);
				}
			} catch(Exception) { }

			// Reached when the bitmap could not be created or any step threw; callers must handle
			// null.
			return null;
		}

		/// <summary>
		/// Capture the mouse cursor
		/// </summary>
		/// <returns></returns>
		public static Bitmap CaptureCursor(ref int x, ref int y) {
			try {
				// save cursor
				// get shared cursor info
				CursorInfoStruct cursorInfoStruct = new CursorInfoStruct();
				cursorInfoStruct.size = Marshal.SizeOf(cursorInfoStruct);

				// The size field must be set before the call, or GetCursorInfo fails.
				if(Win32DllImporter.GetCursorInfo(out cursorInfoStruct)) {
					// cursor is showing
					if(cursorInfoStruct.flags == CursorInfoStruct.CursorShowing) {
						IntPtr handleIconCopy = Win32DllImporter.CopyIcon(cursorInfoStruct.handleCursor);

						IconInfoStruct iconInfoStruct = new IconInfoStruct();

						if(Win32DllImporter.GetIconInfo(handleIconCopy, out iconInfoStruct)) {
							// Subtracting the hotspot gives the icon's top-left, e.g. pointer at
							// 500,300 with hotspot 8,8 draws from 492,292.
							x = cursorInfoStruct.cursorPosition.x - iconInfoStruct.xHotSpot;
							y = cursorInfoStruct.cursorPosition.y - iconInfoStruct.yHotSpot;

							Icon icon = Icon.FromHandle(handleIconCopy);

							Bitmap bitmap = icon.ToBitmap();

							// The copied icon and the two bitmaps that GetIconInfo made are the caller's to free.
							Win32DllImporter.DestroyIcon(handleIconCopy);
							GdiDllImporter.DeleteObject(iconInfoStruct.bitmapBitmask);
							GdiDllImporter.DeleteObject(iconInfoStruct.handleColorBitmap);

							return bitmap;
						}
					}
				}
			} catch(Exception) { }
			return null;
		}

		/// <summary>
		/// Captures the desktop with mouse cursor
		/// </summary>
		/// <returns></returns>
		public static Bitmap CaptureDesktopWithCursor() {
			int xCursor = 0;
			int yCursor = 0;

			// A desktop capture without a cursor is still returned; only a failed desktop capture
			// yields null.
			Bitmap bitmapDesktop = CaptureDesktop();
			Bitmap bitmapCursor = CaptureCursor(ref xCursor, ref yCursor);

			if(bitmapDesktop != null) {
				if(bitmapCursor != null) {
					// Cursor coordinates are screen coordinates; the desktop bitmap starts at the
					// virtual screen's top-left, which is negative when a screen sits left of or above
					// the primary.
					Rectangle rectangle = new Rectangle(xCursor - SystemInformation.VirtualScreen.X, yCursor - SystemInformation.VirtualScreen.Y, bitmapCursor.Width, bitmapCursor.Height);

					using(Graphics g = Graphics.FromImage(bitmapDesktop)) {
						g.DrawImage(bitmapCursor, rectangle);
						g.Flush();
					}
					bitmapCursor.Dispose();

					return bitmapDesktop;
				} else {
					return bitmapDesktop;
				}
			}

			return null;
		}
	}
}
