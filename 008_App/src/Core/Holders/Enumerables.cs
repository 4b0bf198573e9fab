using System.Linq;

namespace Core.Holders
{
    public static partial class Enumerables
    {
        /// <summary>Walks the entities of the collection, each as the query that reads it.</summary>
        public static System.Collections.Generic.IEnumerator<global::Collections2.QueryResult> GetEnumerator(System.Collections.Generic.IEnumerable<global::VCLib.Entities.EntityData> items) => items.Select(item => global::Collections2.QueryResult.ForIdentity(item)).GetEnumerator();
    }
}
