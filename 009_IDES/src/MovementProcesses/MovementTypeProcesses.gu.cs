using System;
using System.Collections.Generic;

namespace MovementProcesses
{
    public partial class MovementTypeProcesses
    {
        /// <summary>The lock the movement-types holders share.</summary>
        internal static object dadfc7bbaf1242dda6bc3be5fa1a5df3;

        /// <summary>The rules of each entity type (by the identifier of its definition), by kernel operation (KERNEL_INSERT, KERNEL_UPDATE, KERNEL_DELETE).</summary>
        internal Dictionary<int, Dictionary<string, List<Rule>>> aka;

        /// <summary>The holder that serves the movement types (the holder itself once made).</summary>
        internal MovementTypeProcesses akb;

        internal partial class ExceptionCarrier
        {
            /// <summary>The exception kept to throw again.</summary>
            private Exception akd;
        }
    }
}
