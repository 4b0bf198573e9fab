using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ef
    {
        /// <summary>The entity's key.</summary>
        public static object awn(EntityData entity) => entity.Key;
    }
}
