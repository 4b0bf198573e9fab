// DataLayer proxy amx

namespace DataLayer
{
    public static partial class amx
    {
        /// <summary>The module setting of the name as a flag (true, 1 or yes).</summary>
        public static bool irj(System.Collections.Hashtable settings, string name)
        {
            string value = System.Convert.ToString(settings?[name])?.Trim();
            return value == "1" || string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase) || string.Equals(value, "yes", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
