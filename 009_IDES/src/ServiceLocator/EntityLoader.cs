using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using VCLib.Common;

namespace ServiceLocator
{
    public static partial class EntityLoader
    {
        /// <summary>The stored entity of the data name with the key (a Guid made of a number key, the number in its first eight bytes, is read back as the number).</summary>
        public static EntityData Load(string dataName, object key)
        {
            if (key is Guid guid)
                key = Identifiers.IdValue.KeyOf(guid);
            EntityData entity = DataStore.Current.Find(Definitions.EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName), key);
            return entity?.AsView();
        }
    }
}

namespace ServiceLocator
{
    public static partial class EntityLoader
    {
        /// <summary>Reads a stored entity's row again from the store; a new entity has none to read.</summary>
        public static void Load(EntityData entity, bool deep)
        {
            if (!entity.IsNew())
                entity.Reload();
        }
    }
}

namespace ServiceLocator
{
    public static partial class EntityLoader
    {
        /// <summary>The stored entity that the identity names.</summary>
        public static EntityData Load(Collections2.QueryResult identity, object session) => ((EntityData)identity)?.AsView();
    }
}
