// DataLayer proxy bbd

namespace DataLayer
{
    public static partial class bbd
    {
        /// <summary>The number as a decimal.</summary>
        public static decimal jyn(int value) => value;
    }
}
