namespace Core.Holders
{
    public static partial class aqz
    {
        /// <summary>A stream over the bytes, read from the start.</summary>
        public static global::System.IO.MemoryStream c6d04d55cd7c403a86cc8a524ac4b5c8(byte[] buffer) => new global::System.IO.MemoryStream(buffer);
    }
}
