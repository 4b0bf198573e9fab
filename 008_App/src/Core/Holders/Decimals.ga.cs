namespace Core.Holders
{
    public static partial class Decimals
    {
        public static bool IsGreaterOrEqual(decimal a, decimal b) => a >= b;
    }
}
