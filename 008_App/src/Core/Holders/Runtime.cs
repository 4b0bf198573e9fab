namespace Core.Holders
{
    public static partial class Runtime
    {
        /// <summary>Whether the value is empty or holds only white space.</summary>
        public static bool IsAttributeNullOrWhiteSpace(global::VCLib.Entities.DataValue value) => value.IsNull || string.IsNullOrWhiteSpace(value.ToString());

        public static System.DateTime AsDateTime(global::VCLib.Entities.DataValue value) => System.Convert.ToDateTime(value.Value);

        public static System.DateTime Now() => System.DateTime.Now;
    }
}
