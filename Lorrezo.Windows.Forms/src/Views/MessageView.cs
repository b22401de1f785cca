using Lorrezo.Views;

namespace Lorrezo.Windows.Forms.Views {

	/// <summary>
	/// Represents a view whose purpose is to display messages.
	/// </summary>
	public class MessageView : IMessageView {

		/// <summary>
		/// Displays the error message.
		/// </summary>
		/// <param name="message">The message.</param>
		public void DisplayErrorMessage(string message) {
			BasicMessage.DisplayErrorMessage(message);
		}

		/// <summary>
		/// Displays the warning message.
		/// </summary>
		/// <param name="message">The message.</param>
		public void DisplayWarningMessage(string message) {
			BasicMessage.DisplayWarningMessage(message);
		}

		/// <summary>
		/// Displays the information message.
		/// </summary>
		/// <param name="message">The message.</param>
		public void DisplayInformationMessage(string message) {
			BasicMessage.DisplayInformationMessage(message);
		}

		/// <summary>
		/// Displays the OK cancel question.
		/// </summary>
		/// <param name="question">The question.</param>
		/// <param name="caption">The caption.</param>
		/// <returns><c>true</c> if the answer is "OK", otherwise false.</returns>
		public bool DisplayOkCancelQuestion(string question, string caption) {
			// Cancel and closing the box both count as false.
			return BasicMessage.DisplayOkCancelQuestion(question, caption) == System.Windows.Forms.DialogResult.OK;
		}

	}

}
