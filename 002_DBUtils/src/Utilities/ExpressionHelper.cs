namespace Utilities
{
    public static class ExpressionHelper
    {
        /// <summary>
        /// Drops the path separators at the end of a path, so "C:\Db\Scripts\" gives "C:\Db\Scripts".
        /// </summary>
        public static string RemoveEndingSlash(string path)
        {
            return path.TrimEnd('\\', '/');
        }
    }
}
