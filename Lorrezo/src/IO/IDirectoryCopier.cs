using System;

namespace Lorrezo.IO
{
    /// <summary>
    /// Defines a directory copier that can copy the files of the source directory to the target directory
    /// </summary>
    public interface IDirectoryCopier
    {
        /// <summary>
        /// Subscribe before calling Copy to receive every per-file notification. NumberOfFiles
        /// gives the total to measure progress against.
        /// </summary>
        event EventHandler<DirectoryCopierEventArgs> FileCopiedEvent;
        
        /// <summary>
        /// Name of the source directory
        /// </summary>
        string Source { get; }

        /// <summary>
        /// Name of the target directory. This folder will be created if it does not exist
        /// </summary>
        string Target { get; }

        /// <summary>
        /// The number of files that will be copied
        /// </summary>
        int NumberOfFiles { get; }

        /// <summary>
        /// Copies the source directory to the target directory
        /// </summary>
        void Copy();
    }
}
