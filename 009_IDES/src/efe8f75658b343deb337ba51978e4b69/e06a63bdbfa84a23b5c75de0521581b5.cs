/*
 * Moves an enumerator one step, returning false once it is past the end.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class e06a63bdbfa84a23b5c75de0521581b5
    {
        public static bool acd(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
    }
}
