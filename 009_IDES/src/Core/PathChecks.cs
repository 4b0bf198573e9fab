namespace Core
{
    public static partial class PathChecks
    {
        public static bool IsEmpty(string path) => string.IsNullOrEmpty(path);

        public static bool Exists(string path) => System.IO.File.Exists(path);
    }
}
