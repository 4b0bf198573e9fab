using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _ProcessRegistry
    {
        /// <summary>Registers the handler for the processes of the name (and data name, or any).</summary>
        public static void Register(VCLib.Common.ProcessTypes type, string name, string dataName, Processing.ProcessHandlerBase handler)
        {
            if (type == VCLib.Common.ProcessTypes.Subscription)
                VCLib.Common.ProcessRegistry.Subscribe(new VCLib.Common.ProcessDefinition(name, dataName), handler);
            else
                VCLib.Common.ProcessRegistry.Register(name, dataName, handler);
        }
    }
}
