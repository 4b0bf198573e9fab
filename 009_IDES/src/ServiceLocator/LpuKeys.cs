/*
 * Reduces an lpu reference to its key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class LpuKeys
    {
        /// <summary>
        /// An EntityData gives its Key; any other object, null included, is returned as it is.
        /// </summary>
        public static object GetKey(object lpu) => lpu is EntityData entity ? entity.Key : lpu;
    }
}
