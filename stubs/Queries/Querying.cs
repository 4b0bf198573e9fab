// Stand-in for the vendor framework's queries (namespace Querying): the entities of a data name
// that a request accepts, read from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace Querying
{
    public partial class DirectionQuery
    {
        public string EntityName { get; }
        public Filters.ExpireRequest Request { get; }

        /// <summary>The most entities to read; 0 reads all.</summary>
        public int Top { get; set; }

        /// <summary>The isolation level the query reads with; the stand-in's store reads the stored rows as they are.</summary>
        public IsolationLevel IsolationLevel { get; set; } = IsolationLevel.ReadCommitted;

        public Filters.QueryFilter Filter { get; set; }

        public DirectionQuery(string entityName) : this(entityName, null)
        {
        }

        public DirectionQuery(string entityName, Filters.ExpireRequest request)
        {
            EntityName = entityName;
            Request = request;
        }

        /// <summary>The entities of the data name (its derived entities included) that the request accepts, in key order, at most Top.</summary>
        public VCLib.Common.EntityCollection Execute()
        {
            EntityDefinition definition = EntityDefinition.Get(EntityName) ?? throw new ArgumentException("Unknown entity " + EntityName);
            var result = new VCLib.Common.EntityCollection();
            foreach (EntityDefinition entity in definition.WithDerived)
                foreach (EntityData item in DataStore.Current.Select(entity, null))
                {
                    if (Top > 0 && result.Count >= Top)
                        return result;
                    if (Request == null || Request.Matches(item))
                        result.Add(item);
                }
            return result;
        }
    }
}

namespace Querying
{
    public static partial class QueryFactory
    {
        /// <summary>A new, empty filter of the map.</summary>
        public static Filters.QueryFilter Create(Mapping.EntityMapBase map)
        {
            return new Filters.QueryFilter();
        }
    }
}
