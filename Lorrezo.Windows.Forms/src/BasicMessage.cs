/*
 * Wraps MessageBox.Show in fixed presets. The three notice methods show only an OK button, take
 * their caption from resources to match the icon, and return nothing. The question methods use the
 * caller's caption and return the DialogResult of the button clicked.
 */
using System.Windows.Forms;
using Lorrezo.Windows.Forms.Properties;

namespace Lorrezo.Windows.Forms {

	public static class BasicMessage {

		public static void DisplayErrorMessage(string message) {
			DisplayMessage(message, Resources.Error, MessageBoxIcon.Error);
		}

		public static void DisplayWarningMessage(string message) {
			DisplayMessage(message, Resources.Warning, MessageBoxIcon.Warning);
		}

		public static void DisplayInformationMessage(string message) {
			DisplayMessage(message, Resources.Information, MessageBoxIcon.Information);
		}

		public static DialogResult DisplayYesNoQuestion(string message, string caption) {
			return MessageBox.Show(
				message,
				caption,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question);
		}

		public static DialogResult DisplayYesNoCancelQuestion(string message, string caption) {
			return MessageBox.Show(
				message,
				caption,
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question);
		}

		/// <summary>
		/// Pairs OK/Cancel with the warning icon, not the question icon that both yes/no variants
		/// use.
		/// </summary>
		public static DialogResult DisplayOkCancelQuestion(string message, string caption) {
			return MessageBox.Show(
				message,
				caption,
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Warning);
		}

		static void DisplayMessage(string message, string caption, MessageBoxIcon icon) {
			MessageBox.Show(
				message,
				caption,
				MessageBoxButtons.OK,
				icon);
		}

	}

}
