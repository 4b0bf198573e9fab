namespace Core.Holders
{
    public static partial class TextValues
    {
        public static bool HasValue(global::VCLib.Entities.DataValue value) => !value.IsNull;

        public static bool IsBlank(global::VCLib.Entities.DataValue value) => string.IsNullOrWhiteSpace(value.ToString());
    }
}
