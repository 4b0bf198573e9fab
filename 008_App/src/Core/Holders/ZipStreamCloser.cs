namespace Core.Holders
{
    public static partial class ZipStreamCloser
    {
        /// <summary>Whether closing the zip stream closes the stream it writes to.</summary>
        public static void cd86b17269754077a66492924748c1db(global::ICSharpCode.SharpZipLib.Zip.ZipOutputStream stream, bool isStreamOwner) => stream.IsStreamOwner = isStreamOwner;
    }
}
