/*
 * Converts to DateTime and keeps midnight of that day; a null value gives DateTime.MinValue.
 */
namespace Core.Holders
{
    public static partial class DateConversion
    {
        public static System.DateTime ToDate(global::VCLib.Entities.DataValue value) => System.Convert.ToDateTime(value.Value).Date;
    }
}
