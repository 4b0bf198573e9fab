namespace Core.Holders
{
    public static partial class ValueParser
    {
        /// <summary>The text of the value without surrounding blanks.</summary>
        public static object Parse(global::VCLib.Entities.DataValue value) => value.ToString().Trim();
    }
}
