namespace Core.Holders
{
    public static partial class MoneyWriter
    {
        public static void Assign(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;

        public static void Write(global::VCLib.Entities.DataValue target, decimal value) => target.Value = value;
    }
}
