namespace Core.Holders
{
    public static partial class DateValues
    {
        public static System.DateTime? GetValue(global::VCLib.Entities.DataValue date) => date.Value == null ? (System.DateTime?)null : System.Convert.ToDateTime(date.Value);

        public static System.DateTime? ToDateTime(global::VCLib.Entities.DataValue date) => GetValue(date);
    }
}
