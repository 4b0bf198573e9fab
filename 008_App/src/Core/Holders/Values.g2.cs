namespace Core.Holders
{
    public static partial class Values
    {
        public static decimal GetDecimal(object value) => ToDecimal(value);
    }
}
