namespace Core.Holders
{
    public static partial class aro
    {
        public static void gbl(global::ICSharpCode.SharpZipLib.Zip.ZipEntry entry, long size) => entry.Size = size;
    }
}
