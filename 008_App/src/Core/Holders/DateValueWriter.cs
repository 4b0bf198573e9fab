namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void Assign(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}
