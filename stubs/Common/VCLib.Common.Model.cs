// Stand-in for the vendor framework's object cache (VCLib.Common.Model): stored entities got by
// data name and id, and written back.
using System;
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace VCLib.Common.Model
{
    public static partial class ObjectCache
    {
        /// <summary>
        /// The stored entity of the data name whose id is the Guid: a Guid key as it is, a number
        /// key as the Guid whose first eight bytes hold it. Null where none is stored.
        /// </summary>
        public static EntityData Get(string dataName, Guid id)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName);
            object key = DataStore.Current.Keys(definition, null).FirstOrDefault(k => Filters.Criterion.AreEqual(k, id));
            return key == null ? null : DataStore.Current.Find(definition, key);
        }

        /// <summary>Validates the entity and writes it to the store.</summary>
        public static void Update(EntityData entity)
        {
            entity.Save();
        }
    }
}
