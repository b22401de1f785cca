using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Lorrezo.Windows.Presentation.Converters
{
    /// <summary>
    /// Converts a string representation of an image path into an instance of a <see cref="BitmapImage"/>.
    /// </summary>
    public class ImagePathConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string path = value as string;
            // A null or non-string value yields no image.
            if (string.IsNullOrEmpty(path))
                return null;
            // A missing file yields null, so loading never starts for it.
            if (!File.Exists(path))
                return null;

            BitmapImage source = new BitmapImage();
            source.BeginInit();
            // new Uri needs an absolute path, so a relative one is taken from the current folder,
            // as File.Exists took it.
            source.UriSource = new Uri(Path.GetFullPath(path));
            // Reads the file again even if the same URI was loaded before, so changes on disk show
            // up.
            source.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
            // Reads the whole file during EndInit, so the bitmap does not keep the file open
            // afterwards.
            source.CacheOption = BitmapCacheOption.OnLoad;
            source.EndInit();
            return source;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <exception cref="NotSupportedException" />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only. Two-way bindings on this converter fail here.
            throw new NotSupportedException();
        }

        #endregion
    }
}
