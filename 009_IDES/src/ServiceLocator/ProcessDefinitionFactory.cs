using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessDefinitionFactory
    {
        public static ProcessDefinition Create(string name, string dataName) => new ProcessDefinition(name, dataName);
    }
}
