namespace Core.Holders
{
    public static partial class ValueReader
    {
        public static object Read(global::VCLib.Entities.DataValue value) => value.Value;
    }
}
