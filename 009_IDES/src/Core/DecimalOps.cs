namespace Core
{
    public static partial class DecimalOps
    {
        public static decimal Add(decimal a, decimal b) => a + b;

        public static decimal Subtract(decimal a, decimal b) => a - b;
    }
}
