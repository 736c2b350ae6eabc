/*
 * Folder helpers for the folder labels: the desktop as the starting folder, and a long folder path
 * shortened to its start and its last folder.
 */
using System;
using System.IO;

namespace CompareExcelFilesProject
{
    static class PathUtils
    {
        private const int MaxDisplayLength = 50;

        public static string GetDesktopPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        /// <summary>
        /// A path longer than 50 characters keeps as much of its start as fits, then "..." and its
        /// last folder, so "C:\Users\me\Documents\...\Reports".
        /// </summary>
        public static string GetDisplayablePath(string path)
        {
            if (path.Length <= MaxDisplayLength)
                return path;

            string lastFolder = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
            int startLength = Math.Max(MaxDisplayLength - lastFolder.Length - 4, 3);
            return path.Substring(0, startLength) + "..." + Path.DirectorySeparatorChar + lastFolder;
        }
    }
}
