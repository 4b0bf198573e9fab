// DataLayer proxy azh

namespace DataLayer
{
    public static partial class azh
    {
        /// <summary>A new list of values for a filter to leave out.</summary>
        public static __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96 jsy() => new __n563c37d5c4eef123541c5f08.__n44d8f0f3f312b6bb28456c96();
    }
}
