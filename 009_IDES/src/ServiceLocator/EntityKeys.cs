using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityKeys
    {
        /// <summary>The entity's key.</summary>
        public static object GetKey(object entity, object session) => ((EntityData)entity).Key;
    }
}
