// DataLayer proxy mv (w5)

namespace DataLayer
{
    public static partial class mv
    {
        /// <summary>Whether the two names are the same.</summary>
        public static bool ges(string name, string other) => string.Equals(name, other);
    }
}
