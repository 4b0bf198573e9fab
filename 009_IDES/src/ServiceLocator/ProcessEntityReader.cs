/*
 * Gets the entity that a process works on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessEntityReader
    {
        /// <summary>
        /// Hands the lookup to ProcessEntity.Get and returns its result unchanged.
        /// </summary>
        public static EntityData GetEntity(VCLib.Common.Process process) => ProcessEntity.Get(process);
    }
}
