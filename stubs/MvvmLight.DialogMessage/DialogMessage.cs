// Stand-in for MVVM Light's WPF DialogMessage, which MvvmLightLibs 5.4.1.1 ships only in its
// net35/net40 libraries (whose Messenger does not run under Mono): the members the program uses.

using System;
using System.Windows;

namespace GalaSoft.MvvmLight.Messaging
{
    /// <summary>
    /// Asks the view to show a message box; the view passes the user's answer to the callback.
    /// </summary>
    public class DialogMessage : GenericMessage<string>
    {
        public DialogMessage(string content, Action<MessageBoxResult> callback)
            : base(content)
        {
            Callback = callback;
        }

        public MessageBoxButton Button { get; set; }

        public string Caption { get; set; }

        public MessageBoxImage Icon { get; set; }

        public Action<MessageBoxResult> Callback { get; private set; }

        public void ProcessCallback(MessageBoxResult result)
        {
            if (Callback != null)
            {
                Callback(result);
            }
        }
    }
}
