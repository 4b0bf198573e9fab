/*
 * Returns the DateValue's typed Value directly, with no conversion.
 */
namespace Core.Holders
{
    public static partial class DateValueReader
    {
        public static System.DateTime Read(global::Dates.DateValue value) => value.Value;
    }
}
