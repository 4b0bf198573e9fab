namespace Core.Holders
{
    public static partial class StreamBytes
    {
        /// <summary>A copy of the stream's bytes.</summary>
        public static byte[] gap(global::System.IO.MemoryStream stream) => stream.ToArray();
        /// <summary>The stream's own buffer, longer than its length.</summary>
        public static byte[] gaq(global::System.IO.MemoryStream stream) => stream.GetBuffer();
    }
}
