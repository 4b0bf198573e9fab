// DataLayer proxy mv

namespace DataLayer
{
    public static partial class mv
    {
        /// <summary>Whether the two names differ (a module opens its card in every context but the one another module serves).</summary>
        public static bool ges(string name, string other) => !string.Equals(name, other);
    }
}
