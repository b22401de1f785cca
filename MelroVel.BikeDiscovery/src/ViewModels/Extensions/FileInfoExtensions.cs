using System.IO;

namespace MelroVel.Lkv.Extensions
{
    public static class FileInfoExtensions
    {
        /// <summary>
        /// True when the file exists and another program holds it open, so it cannot be opened
        /// for exclusive writing.
        /// </summary>
        public static bool IsFileLocked(this FileInfo file)
        {
            if (!file.Exists)
                return false;

            try
            {
                using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
