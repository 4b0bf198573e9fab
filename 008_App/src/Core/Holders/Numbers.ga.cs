namespace Core.Holders
{
    public static partial class Numbers
    {
        public static decimal ToDecimal(int value) => value;
    }
}
