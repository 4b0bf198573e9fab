/*
 * Assigns the int straight to the DataValue's Value property.
 */
namespace Core.Holders
{
    public static partial class OrderValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, int value) => target.Value = value;
    }
}
