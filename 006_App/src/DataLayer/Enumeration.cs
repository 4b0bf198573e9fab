// DataLayer proxy Enumeration
namespace DataLayer
{
    public static partial class Enumeration
    {
        public static bool MoveNext(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
    }
}
