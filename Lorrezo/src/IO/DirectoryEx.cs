using System.IO;

namespace Lorrezo.IO
{
    public static class DirectoryEx
    {
        /// <summary>
        /// Deletes every file and sub directory of the directory, and keeps the directory itself.
        /// </summary>
        public static void Empty(string path)
        {
            var directory = new DirectoryInfo(path);
            foreach (FileInfo file in directory.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
            {
                subDirectory.Delete(true);
            }
        }
    }
}
