namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void Set(global::VCLib.Entities.DataValue target, int value) => target.Value = value;
    }
}
