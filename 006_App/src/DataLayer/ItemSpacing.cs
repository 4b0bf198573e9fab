// DataLayer proxy ItemSpacing
namespace DataLayer
{
    public static partial class ItemSpacing
    {
        public static object GetCurrent(System.Collections.IEnumerator enumerator) => enumerator.Current;
    }
}
