using System.IO;

namespace Utilities
{
    public static class TypeHelper
    {
        /// <summary>
        /// Ends a folder path with the path separator unless it already ends with one.
        /// </summary>
        public static string AddBackslash(string path)
        {
            return path.EndsWith("\\") || path.EndsWith("/") ? path : path + Path.DirectorySeparatorChar;
        }
    }
}
