// DataLayer proxy ahp

namespace DataLayer
{
    public static partial class ahp
    {
        /// <summary>An empty list of row keys of the table.</summary>
        public static __nbc5c3a7c1c5eb7184ad326b3.bf119b7de7e944aa85caac0c83ab1773 ieq(__n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905 structure) => new __nbc5c3a7c1c5eb7184ad326b3.bf119b7de7e944aa85caac0c83ab1773(structure);
    }
}
