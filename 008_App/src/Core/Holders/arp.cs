namespace Core.Holders
{
    public static partial class arp
    {
        public static void gbn(global::ICSharpCode.SharpZipLib.Zip.ZipOutputStream stream, global::ICSharpCode.SharpZipLib.Zip.ZipEntry entry) => stream.PutNextEntry(entry);
    }
}
