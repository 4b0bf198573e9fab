/*
 * Creates an import exception that carries the given message.
 */
namespace Core.Holders
{
    public static partial class lc
    {
        public static global::ImportErrors.ImportException c6d04d55cd7c403a86cc8a524ac4b5c8(string message) => new global::ImportErrors.ImportException(message);
    }
}
