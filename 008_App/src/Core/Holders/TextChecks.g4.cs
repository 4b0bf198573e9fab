namespace Core.Holders
{
    public static partial class TextChecks
    {
        public static bool IsNullOrEmpty(global::VCLib.Entities.DataValue value) => value == null || value.IsNull || value.ToString().Length == 0;
    }
}
