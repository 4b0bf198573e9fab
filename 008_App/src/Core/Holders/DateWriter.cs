namespace Core.Holders
{
    public static partial class DateWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;

        public static void Write(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}
