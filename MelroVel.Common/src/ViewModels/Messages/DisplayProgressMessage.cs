/*
 * Immutable message carrying progress text and an optional detail line.
 */
namespace MelroVel.Common.ViewModels.Messages
{
    public class DisplayProgressMessage
    {
        /// <summary>
        /// Detail becomes an empty string, not null, when only a message is given.
        /// </summary>
        public DisplayProgressMessage(string message) 
            : this(message, string.Empty)
        {
        }

        public DisplayProgressMessage(string message, string detail)
        {
            Message = message;
            Detail = detail;   
        }

        public string Message { get; private set; }

        public string Detail { get; private set; }
    }
}
