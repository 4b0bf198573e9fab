namespace Core.Holders
{
    public static partial class NullChecks
    {
        /// <summary>Whether the value (a value object or a plain value) is empty.</summary>
        public static bool IsNull(object value) => value == null || value is global::VCLib.Entities.DataValue cell && cell.IsNull;
    }
}
