namespace Core.Holders
{
    public static partial class Values
    {
        public static bool IsNullOrEmpty(global::VCLib.Entities.DataValue value) => value.IsNull || value.ToString().Length == 0;
    }
}
