using System.Linq;

namespace Core.Holders
{
    public static partial class qa
    {
        /// <summary>The entity of the row of the index: an entity the row holds, else the one its query selects.</summary>
        public static global::VCLib.Entities.EntityData eeh(global::ValidationResults.ResultList results, int index)
        {
            object[] row = results[index];
            return row.OfType<global::VCLib.Entities.EntityData>().FirstOrDefault()
                ?? (global::VCLib.Entities.EntityData)row.OfType<global::Collections2.QueryResult>().FirstOrDefault();
        }
    }
}
