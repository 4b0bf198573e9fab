// DataLayer proxy rs

namespace DataLayer
{
    public static partial class rs
    {
        /// <summary>Adds the attribute path (or value) to the set.</summary>
        public static void gsz(Attributes.AttributeSet set, __n311cf7ddb24ca552cab15fc6.AttributeKey item) => set.Add(item);
    }
}
