namespace Core.Holders
{
    public static partial class DateChecks
    {
        public static bool IsEmpty(global::VCLib.Entities.DataValue date) => date == null || date.IsEmpty;
    }
}
