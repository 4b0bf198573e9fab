// DataLayer proxy ItemSpacing (z3)
namespace DataLayer
{
    public static partial class ItemSpacing
    {
        public static object GetCurrent(System.Collections.IEnumerator enumerator) => enumerator.Current;
    }
}
