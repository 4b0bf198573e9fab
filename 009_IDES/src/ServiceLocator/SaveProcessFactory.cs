using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SaveProcessFactory
    {
        /// <summary>The process that saves the entity.</summary>
        public static VCLib.Common.Process Create(EntityData entity) => VCLib.Common.KernelProcesses.Save(entity);
    }
}
