namespace Core.Holders
{
    public static partial class ox
    {
        public static global::System.InvalidOperationException c6d04d55cd7c403a86cc8a524ac4b5c8(string message) => new global::System.InvalidOperationException(message);
    }
}
