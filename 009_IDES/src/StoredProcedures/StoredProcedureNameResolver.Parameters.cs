/*
 * Holds the shared resolver instance and reads and writes a process's parameters by name through
 * the process indexer.
 */
namespace StoredProcedures
{
    public partial class StoredProcedureNameResolver
    {
        /// <summary>
        /// The setter is private to the class, and the property stays null until the class sets it.
        /// </summary>
        public static StoredProcedureNameResolver Instance { get; private set; }

        /// <summary>The process's parameters, read and written by name.</summary>
        private static class _Converter
        {
            /// <summary>
            /// Reads the parameter through process[name].
            /// </summary>
            public static object Convert(VCLib.Common.Process process, string name) => process[name];

            /// <summary>
            /// Writes through the same indexer that Convert reads.
            /// </summary>
            public static void SetValue(VCLib.Common.Process process, string name, object value) => process[name] = value;
        }
    }
}
