namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void Write(global::VCLib.Entities.DataValue target, int value) => target.Value = value;
    }
}
