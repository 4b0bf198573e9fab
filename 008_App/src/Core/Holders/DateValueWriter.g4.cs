namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void Write(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}
