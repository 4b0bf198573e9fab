namespace Fias.Internal.Support
{
    internal static partial class fm
    {
        /// <summary>Adds the item to the list.</summary>
        internal static int a9a8158b5f05465681b0a4df32511d0d(System.Collections.IList list, object item) => list.Add(item);
    }
}
