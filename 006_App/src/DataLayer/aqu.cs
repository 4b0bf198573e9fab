// DataLayer proxy aqu

namespace DataLayer
{
    public static partial class aqu
    {
        /// <summary>Whether a text value is empty.</summary>
        public static bool jaw(TextValue value) => value == null || value.IsNull || string.IsNullOrEmpty(System.Convert.ToString(value.Value));
    }
}
