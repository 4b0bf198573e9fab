// DataLayer proxy Enumeration (z3)
namespace DataLayer
{
    public static partial class Enumeration
    {
        public static bool MoveNext(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
    }
}
