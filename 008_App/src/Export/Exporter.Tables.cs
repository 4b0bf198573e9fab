using System.Collections.Generic;
using Tables;

namespace Export
{
    public partial class Exporter
    {
        /// <summary>The tables that every record is written to, in the order they were added.</summary>
        private List<SchemaTable> d84389162590436ea34f1a04d2c098f5;

        /// <summary>The callbacks of AddCompleted, run after each committed record.</summary>
        private ExportCallback asf;
    }
}
