// Stand-in for the vendor's session (unit of work) as the code compares rows by instance: a stored row
// that references reach is one instance in the session while the row stays as stored (a save stores a
// new version of the row, which is read afresh).
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace VCLib.Entities
{
    public partial class DataStore
    {
        private readonly ConditionalWeakTable<Dictionary<string, object>, EntityData> sessionRows = new ConditionalWeakTable<Dictionary<string, object>, EntityData>();

        /// <summary>The session's instance of the stored row the entity was read from (the first one read), else the entity itself.</summary>
        public EntityData Shared(EntityData entity)
        {
            object key = NormalizeKey(entity?.Key);
            if (key == null || entity.IsNew() || !Table(entity.DataName).TryGetValue(key, out Dictionary<string, object> stored))
                return entity;
            return sessionRows.GetValue(stored, row => entity);
        }
    }
}
