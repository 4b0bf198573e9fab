using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityLoader
    {
        /// <summary>The stored entity that the identity names.</summary>
        public static EntityData Load(Collections2.QueryResult identity, object session) => ((EntityData)identity)?.AsView();
    }
}
