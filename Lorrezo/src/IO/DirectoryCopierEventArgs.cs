using System;

namespace Lorrezo.IO
{
    /// <summary>
    /// Sent by an <see cref="IDirectoryCopier"/> for every file it has copied.
    /// </summary>
    public class DirectoryCopierEventArgs : EventArgs
    {
        public DirectoryCopierEventArgs(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// Gets the name of the file that has been copied.
        /// </summary>
        public string FileName { get; private set; }
    }
}
