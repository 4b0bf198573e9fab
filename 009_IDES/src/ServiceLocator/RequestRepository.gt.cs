using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestRepository
    {
        /// <summary>Loads the entity with what the collector names: a stored entity's row is read again (the store reads the rest when it is used).</summary>
        public static void Load(EntityData entity, __nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            entity.ReadAgain();
        }
    }
}
