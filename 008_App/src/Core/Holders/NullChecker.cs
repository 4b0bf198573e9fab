namespace Core.Holders
{
    public static partial class NullChecker
    {
        public static bool IsNull(object value) => value == null || value is global::VCLib.Entities.DataValue cell && cell.IsNull;
    }
}
