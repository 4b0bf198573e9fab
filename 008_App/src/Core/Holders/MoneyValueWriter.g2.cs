namespace Core.Holders
{
    public static partial class MoneyValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;
    }
}
