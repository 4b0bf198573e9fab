// DataLayer proxy mz

namespace DataLayer
{
    public static partial class mz
    {
        /// <summary>Moves the enumerator to the next item.</summary>
        public static bool gfd(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
    }
}
