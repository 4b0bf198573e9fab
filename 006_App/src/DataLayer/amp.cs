// DataLayer proxy amp

namespace DataLayer
{
    public static partial class amp
    {
        /// <summary>A new row of the collection, pointing back at its owner.</summary>
        public static VCLib.Entities.EntityData iqg(System.Collections.Generic.KeyValuePair<VCLib.Entities.EntityData, string> collection) => VCLib.Entities.EntityGraph.AddNew(collection.Key, collection.Value);
    }
}
