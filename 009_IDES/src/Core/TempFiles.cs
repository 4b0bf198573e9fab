namespace Core
{
    public static partial class TempFiles
    {
        /// <summary>A new empty temporary file.</summary>
        public static string GetPath() => System.IO.Path.GetTempFileName();
    }
}
