// DataLayer proxy aho

namespace DataLayer
{
    public static partial class aho
    {
        /// <summary>The key structure of the entity's table.</summary>
        public static __n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905 ieo(string dataName, GEst.Expression.Path key) => new __n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905(dataName, key);
    }
}
