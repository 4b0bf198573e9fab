namespace Core.Holders
{
    public static partial class DateConverter
    {
        public static System.DateTime? ToDate(global::VCLib.Entities.DataValue date) => DateValues.GetValue(date);
    }
}
