using System.Linq;
using VCLib.Entities;
using System;
using System.Collections.Generic;

// Stand-in for the vendor framework's queries: the further command names of a list, and a column
// key taken as the expression that selects that column.
namespace Collections2
{
    public partial class QueryResult
    {
        public const string GetCommand = "Get";
        public const string Insert = AddCommand;
        public const string UpdateEntity = UpdateCommand;
        public const string FirstCommand = AddCommand;
        public const string SecondCommand = DeleteCommand;
        public const string ThirdCommand = UpdateCommand;

        /// <summary>The column that the expression selects, for an expression made from a column key.</summary>
        public Columns.ColumnKey Column { get; private set; }

        public static implicit operator QueryResult(Columns.ColumnKey column)
        {
            return column == null ? null : new QueryResult(null, null) { Column = column };
        }
    }
}

// Stand-in for the vendor framework's queries: a query that names one entity stands for it, so
// an array of queries over single entities reads back as those entities.
namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The first entity that the query selects, or null.</summary>
        public static explicit operator EntityData(QueryResult query)
        {
            return query == null ? null : query.Entities().FirstOrDefault();
        }
    }
}

// Stand-in for the vendor framework's queries: the further command names of a list.
namespace Collections2
{
    public partial class QueryResult
    {
        public const string Update = UpdateCommand;
        public const string Delete = DeleteCommand;
    }
}

// Stand-in for the vendor framework's queries: the empty result of a command, and the query that
// reads the entity of an identity again.
namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The result of a command that selects nothing.</summary>
        public static readonly QueryResult None = new QueryResult(null, null);

        /// <summary>
        /// The query that reads again the entity that the identity (Context.GetIdentity) names:
        /// its definition, partition and key.
        /// </summary>
        public static QueryResult ForIdentity(object identity)
        {
            if (identity is EntityData entity)
                return new QueryResult(entity.Definition, entity.Partition) { unsaved = entity.IsNew() ? entity : null }.WhereKey(entity.Key);
            throw new ArgumentException("The identity names no entity: " + identity, "identity");
        }

        /// <summary>The query that reads the entity again.</summary>
        public static explicit operator QueryResult(EntityData entity)
        {
            return entity == null ? null : ForIdentity(entity);
        }
    }
}

// Stand-in for the vendor framework's queries: the result of a command that leaves a list its own
// query.
namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>
        /// The result that leaves the list the query it was opened with: what a command builder's
        /// result is before a command sets one (QueryResult.None gives nothing instead).
        /// </summary>
        public static readonly QueryResult Default = null;
    }
}

// Stand-in for the vendor framework's queries: a result that holds an entity of the program with its
// unsaved changes, as an import hands it to a saver.
namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The entity that the result holds, changes included; null for a plain query.</summary>
        public EntityData Entity { get; private set; }

        /// <summary>The result that holds the entity; once stored, it selects the entity's row.</summary>
        public QueryResult(EntityData entity) : this(entity.Definition, entity.Partition)
        {
            Entity = entity;
            if (!entity.IsNew())
                WhereKey(entity.Key);
        }

        /// <summary>Whether the held entity is not yet stored.</summary>
        public bool IsNew => Entity != null && Entity.IsNew();

        /// <summary>Whether the held entity is new or has values that differ from the stored ones.</summary>
        public bool IsChanged => Entity != null && (Entity.IsNew() || Entity.Record.HasChanges);
    }
}

// Stand-in for the vendor framework's query results (members that the 009_IDES expertise workers
// call): the selected entities by position.
namespace Collections2
{
    public partial class QueryResult
    {
        [System.NonSerialized]
        private List<EntityData> rows;

        /// <summary>The result that holds the given entities of the definition (as they are, in their order).</summary>
        public static QueryResult Holding(Definitions.EntityDefinition definition, IEnumerable<EntityData> entities)
        {
            return new QueryResult(definition, (Sessions.Partition)null) { rows = new List<EntityData>(entities) };
        }

        /// <summary>The entity at the position among those the query selects (read once, at the first use).</summary>
        public EntityData this[int index] => (rows ?? (rows = Entities()))[index];

        /// <summary>The number of entities the query selects.</summary>
        public int RowCount => (rows ?? (rows = Entities())).Count;
    }
}
