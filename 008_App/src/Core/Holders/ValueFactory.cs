/*
 * Returns the given value unchanged.
 */
namespace Core.Holders
{
    public static partial class ValueFactory
    {
        public static object Create(object value) => value;
    }
}
