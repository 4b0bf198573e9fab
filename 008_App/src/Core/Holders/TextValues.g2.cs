namespace Core.Holders
{
    public static partial class TextValues
    {
        public static string ToText(global::VCLib.Entities.DataValue text) => System.Convert.ToString(text.Value);
    }
}
