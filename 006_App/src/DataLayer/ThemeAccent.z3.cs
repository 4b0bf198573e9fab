// DataLayer proxy ThemeAccent (z3)
namespace DataLayer
{
    public static partial class ThemeAccent
    {
        /// <summary>The value as text (a cell: its value).</summary>
        public static string AsString(object value) => System.Convert.ToString(value is VCLib.Entities.DataValue cell ? cell.Value : value);
    }
}
