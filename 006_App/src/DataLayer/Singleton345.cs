// DataLayer proxy Singleton345
namespace DataLayer
{
    public static partial class Singleton345
    {
        /// <summary>Sets the value of the attribute.</summary>
        public static void ipo(VCLib.Entities.DataValue value, object newValue) => value.Value = newValue;
    }
}

// DataLayer proxy Singleton345
namespace DataLayer
{
    public static partial class Singleton345
    {
        public static void SetAmount(VCLib.Entities.DataValue value, decimal amount) => ipo(value, amount);
    }
}
