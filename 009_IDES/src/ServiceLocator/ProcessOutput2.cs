using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessOutput2
    {
        /// <summary>Makes the entity the result of the process, saved with the process's queued operations.</summary>
        public static void SetResult(VCLib.Common.Process process, EntityData result)
        {
            process["Result"] = result;
            process.AddCommand(new IDES.Entities.Services.SaveOperation(result));
        }
    }
}

namespace ServiceLocator
{
    public static partial class ProcessOutput2
    {

        /// <summary>Adds a process (run after this one) or an operation (run after the handler) to the process.</summary>
        public static void Append(VCLib.Common.Process process, object next)
        {
            if (next is VCLib.Common.Process child)
                process.Append(child);
            else
                process.AddCommand(next);
        }
    }
}
