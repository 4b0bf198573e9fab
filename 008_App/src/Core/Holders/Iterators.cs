namespace Core.Holders
{
    public static partial class Iterators
    {
        public static bool MoveNext(System.Collections.Generic.IEnumerator<global::Collections2.QueryResult> enumerator) => enumerator.MoveNext();
    }
}
