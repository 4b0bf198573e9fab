// DataLayer proxy Singleton002

namespace DataLayer
{
    public static partial class Singleton002
    {
        /// <summary>
        /// Stores the value under the name and replaces any earlier entry; a null name makes the
        /// Hashtable throw.
        /// </summary>
        public static void gtw(System.Collections.Hashtable parameters, string name, object value) => parameters[name] = value;
    }
}
