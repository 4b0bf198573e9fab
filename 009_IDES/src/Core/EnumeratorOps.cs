namespace Core
{
    public static partial class EnumeratorOps
    {
        public static bool MoveNext(System.Collections.Generic.IEnumerator<VCLib.Entities.EntityData> enumerator) => enumerator.MoveNext();
    }
}
