/*
 * Builds a process definition from its name and data name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ev
    {
        /// <summary>
        /// Creates a new definition on every call, the same way _CommandHelper.Create does.
        /// </summary>
        public static VCLib.Common.ProcessDefinition ayd(string name, string dataName) => new VCLib.Common.ProcessDefinition(name, dataName);
    }
}
