// Stand-in for the vendor framework's date values: the first day of the date's month.
namespace Dates
{
    public partial class DateValue
    {
        public System.DateTime MonthStart => new System.DateTime(Value.Year, Value.Month, 1);
    }
}
