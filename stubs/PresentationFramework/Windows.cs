// Stand-in for WPF's PresentationFramework, which Mono lacks: the types that the program's models
// and view models name, so that they run in the tests. It shows nothing.

using System;
using System.Globalization;
using System.IO;

namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Warning = 48,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    public class Application
    {
        /// <summary>
        /// There is no WPF application here, so no resource is found.
        /// </summary>
        public static Resources.StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            return null;
        }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(Stream stream, string contentType)
        {
            Stream = stream;
            ContentType = contentType;
        }

        public string ContentType { get; private set; }

        public Stream Stream { get; private set; }
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
