using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DeleteCommands
    {
        /// <summary>The process that deletes the entity's row.</summary>
        public static VCLib.Common.Process Create(EntityData entity) => VCLib.Common.KernelProcesses.Delete(entity);
    }
}
