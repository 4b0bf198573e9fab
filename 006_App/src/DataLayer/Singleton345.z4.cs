// DataLayer proxy Singleton345 (z4)
namespace DataLayer
{
    public static partial class Singleton345
    {
        public static void SetAmount(VCLib.Entities.DataValue value, decimal amount) => ipo(value, amount);
    }
}
