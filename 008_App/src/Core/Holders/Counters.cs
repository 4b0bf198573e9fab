/*
 * Widens the int to a boxed long; for example, 5 is stored as 5L.
 */
namespace Core.Holders
{
    public static partial class Counters
    {
        public static void Assign(global::VCLib.Entities.DataValue counter, int value) => counter.Value = (long)value;
    }
}
