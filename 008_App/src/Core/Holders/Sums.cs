namespace Core.Holders
{
    public static partial class Sums
    {
        public static decimal Add(decimal a, decimal b) => a + b;

        public static decimal Subtract(decimal a, decimal b) => a - b;
    }
}
