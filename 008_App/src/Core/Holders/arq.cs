namespace Core.Holders
{
    public static partial class arq
    {
        public static void gbp(global::ICSharpCode.SharpZipLib.Zip.ZipOutputStream stream) => stream.CloseEntry();
    }
}
