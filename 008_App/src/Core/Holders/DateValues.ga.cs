namespace Core.Holders
{
    public static partial class DateValues
    {
        public static System.DateTime GetDate(global::Dates.DateValue value) => value.Value;
    }
}
