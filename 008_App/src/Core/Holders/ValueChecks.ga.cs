namespace Core.Holders
{
    public static partial class ValueChecks
    {
        public static bool IsNull(global::VCLib.Entities.DataValue value) => value == null || value.IsNull;
    }
}
