namespace Core.Holders
{
    public static partial class TextChecks
    {
        /// <summary>Whether the value holds a text that is not empty.</summary>
        public static bool HasText(object value) => !string.IsNullOrEmpty(value is global::VCLib.Entities.DataValue cell ? cell.ToString() : System.Convert.ToString(value));
    }
}
