namespace Core.Holders
{
    public static partial class MemoryStreamFactory
    {
        public static global::System.IO.MemoryStream c6d04d55cd7c403a86cc8a524ac4b5c8() => new global::System.IO.MemoryStream();
    }
}
