namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}
