namespace Core.Holders
{
    public static partial class DateTimeFactory
    {
        public static System.DateTime FromTicks(long ticks) => new System.DateTime(ticks);
    }
}
