// DataLayer proxy bbe

namespace DataLayer
{
    public static partial class bbe
    {
        public static decimal jyt(decimal a, decimal b) => a * b;
        public static decimal jyu(decimal a, decimal b) => a + b;
        public static decimal a706c96eed364be6a1105b4830b99f70(decimal a, decimal b) => a + b;
    }
}
