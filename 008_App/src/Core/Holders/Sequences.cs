/*
 * Returns the same sequence it is given, unchanged and not copied, typed as an IEnumerable of
 * AttributeInfo.
 */
namespace Core.Holders
{
    public static partial class Sequences
    {
        public static System.Collections.Generic.IEnumerable<global::__n088bea5a97c6f8e8554689fd.AttributeInfo> AsEnumerable(System.Collections.Generic.IEnumerable<global::__n088bea5a97c6f8e8554689fd.AttributeInfo> items) => items;
    }
}
