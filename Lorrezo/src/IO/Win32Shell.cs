using System;
using System.Data.Common;


namespace Lorrezo.IO
{
    #region Structures, Enums and Constants

    /// <summary>
    /// Bit flags, to be combined with |. The values match the shell FOF_ constants used by
    /// SHFileOperation, so they must not be renumbered.
    /// </summary>
    [Flags]
    public enum FileOperationFlags : ushort
    {
        /// <summary>Do not show a progress dialog box</summary>
        Silent = 0x0004,

        /// <summary>Do not ask the user to confirm selection. </summary>
        NoConfirmation = 0x0010,

        /// <summary>Preserve Undo Information</summary>
        AllowUndo = 0x0040,

        /// <summary>Show a progress dialog box without the names of files</summary>
        SimpleProgress = 0x0100,

        /// <summary>Do not show a user interface if an error occurs</summary>
        NoErrorUi = 0x0400,

        /// <summary>Confirmation before nuking directory/Files</summary>
        WantNukeWarning = 0x4000,
    }

    /// <summary>
    /// The values match the shell FO_ operation codes, so they must stay as they are.
    /// </summary>
    public enum FileOperationType : uint
    {
        /// <summary>Move the object(s)</summary>
        Move = 0x0001,

        /// <summary>Copy the object(s)</summary>
        Copy = 0x0002,

        /// <summary>Delete (or recycle) the object(s)</summary>
        Delete = 0x0003,

        /// <summary>Rename the object(s)</summary>
        Rename = 0x0004,
    }

    #endregion

}
