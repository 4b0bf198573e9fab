namespace Core.Holders
{
    public static partial class ValueChecks
    {
        public static bool IsEmpty(global::VCLib.Entities.DataValue value) => value == null || value.IsEmpty;
    }
}
