namespace Core.Holders
{
    public static partial class Flags
    {
        /// <summary>Whether the flag value is set: true, or a non-zero number.</summary>
        public static bool IsSet(global::VCLib.Entities.DataValue value) => value.Value is bool flag ? flag : value.Value != null && System.Convert.ToInt64(value.Value) != 0;
    }
}
