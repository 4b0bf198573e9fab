namespace Core.Holders
{
    public static partial class DateComparer
    {
        public static bool IsGreater(System.DateTime? a, System.DateTime? b) => a > b;

        public static bool IsBefore(System.DateTime? a, System.DateTime? b) => a < b;
    }
}
