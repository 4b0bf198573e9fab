namespace Core.Holders
{
    public static partial class Texts
    {
        /// <summary>The text of a value (a value object or a plain value).</summary>
        public static string ToText(object value) => value is global::VCLib.Entities.DataValue cell ? cell.ToString() : System.Convert.ToString(value);
    }
}
