/*
 * Hides every open form without closing or disposing it.
 */
using System.Windows.Forms;

namespace Lorrezo.Windows.Forms {
	public static class FormManager {
		public static void HideAll() {
			foreach(Form form in Application.OpenForms) {
				form.Visible = false;
			}
		}
	}
}
