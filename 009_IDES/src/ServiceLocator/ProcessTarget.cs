using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessTarget
    {
        /// <summary>The entity that the process works on: its argument, or the entity that an argument query stands for.</summary>
        public static EntityData GetTarget(Process process)
        {
            object argument = process["Argument"];
            return argument as EntityData ?? (argument as Collections2.QueryResult)?.Entity;
        }
    }
}
