/*
 * Centers a control on the working area of the screen holding most of it, so any taskbar area is
 * left out.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorrezo.Windows.Forms {
	public static class FormExtension {
		public static void CenterScreen(Control control) {
			Screen currentScreen = Screen.FromControl(control);
			// For a working area spanning 0 to 1920 by 0 to 1040, the center is (960, 520), and a
			// 300x200 control is placed at (810, 420).
			Point screenCenter = new Point((currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Right) / 2, (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Bottom) / 2);
			control.Location = new Point(screenCenter.X - (control.Width / 2), screenCenter.Y - (control.Height / 2));
		}
	}
}
