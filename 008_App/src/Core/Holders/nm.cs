namespace Core.Holders
{
    public static partial class nm
    {
        /// <summary>The file name without folder and extension (a FoxPro table name).</summary>
        public static string ccfbb82b262d42e09bb51e53bc23d165(string path) => global::System.IO.Path.GetFileNameWithoutExtension(path);
        /// <summary>The folder of the path.</summary>
        public static string dzm(string path) => global::System.IO.Path.GetDirectoryName(path);
        /// <summary>The file name without folder.</summary>
        public static string df09ef5396a049f7b89c971552a1d947(string path) => global::System.IO.Path.GetFileName(path);
    }
}
