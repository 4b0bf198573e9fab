namespace Core.Holders
{
    public static partial class Db
    {
        /// <summary>The queries of the entities that the LPU user reaches.</summary>
        public static partial class Ctx
        {
            public static global::Collections2.QueryResult LpuUserIDExpr(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);

            /// <summary>The query over every row of the entity.</summary>
            public static global::Collections2.QueryResult LpuUserIDExpr(global::Definitions.EntityDefinition definition) => new global::Collections2.QueryResult(definition, global::Sessions.Partition.Default);
        }
    }
}

namespace Core.Holders
{
    public static partial class Db
    {
        public static partial class Ctx
        {
            public static global::Collections2.QueryResult IndividualPersonIDExpr(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);

            /// <summary>The query over every row of the entity.</summary>
            public static global::Collections2.QueryResult IndividualPersonIDExpr(global::Definitions.EntityDefinition definition) => new global::Collections2.QueryResult(definition, global::Sessions.Partition.Default);
        }
    }
}

namespace Core.Holders
{
    public static partial class Db
    {
        private static readonly System.Collections.Generic.Dictionary<string, System.Type> views =
            new System.Collections.Generic.Dictionary<string, System.Type>();

        /// <summary>Has the queries and creations of Db give the data name's entities as the class (derived from the data name's class).</summary>
        public static void UseView(string dataName, System.Type type)
        {
            lock (views)
                views[dataName] = type;
        }

        private static System.Type ViewOf(string dataName)
        {
            global::Definitions.EntityDefinition definition = global::Definitions.EntityDefinition.Get(dataName);
            lock (views)
                return definition != null && views.TryGetValue(definition.Name, out System.Type type) ? type : null;
        }

        /// <summary>The query of the data name's entities that the criteria accept (any where none).</summary>
        public static global::__naebf51706cd1bceaacb53499.DataQuery Select(string dataName, global::__nb75dea943e97984e81c281da.Criteria criteria = null)
        {
            return new global::__naebf51706cd1bceaacb53499.DataQuery(dataName, criteria == null ? null : new ScopedCriteria(criteria));
        }

        /// <summary>A new entity of the data name (as its view where Db has one), with its defaults.</summary>
        public static global::VCLib.Entities.EntityData Create(string dataName, bool root)
        {
            System.Type view = ViewOf(dataName);
            return view == null ? global::VCLib.Entities.EntityData.Create(dataName, true) : global::VCLib.Entities.EntityData.CreateAs(view, dataName, true);
        }

        /// <summary>A new entity of the data name in the context, with its defaults where root.</summary>
        public static global::VCLib.Entities.EntityData Create(global::VCLib.Entities.Services.Factories.RecordFactory context, string dataName, bool root)
        {
            global::VCLib.Entities.EntityData entity = Create(dataName, root);
            entity.Partition = context.Partition;
            return entity;
        }

        private static global::VCLib.Entities.EntityData AsView(global::VCLib.Entities.EntityData entity)
        {
            System.Type view = entity == null ? null : ViewOf(entity.DataName);
            return view == null || entity.IsNew() ? entity : (global::VCLib.Entities.EntityData)entity.AsType(view);
        }

        public static partial class Query
        {
            /// <summary>The entities the query selects (as Db's views), at most MaxRows.</summary>
            public static global::VCLib.Common.EntityCollection Open(global::__naebf51706cd1bceaacb53499.DataQuery query)
            {
                var result = new global::VCLib.Common.EntityCollection();
                foreach (global::VCLib.Entities.EntityData entity in query.Order(query.Execute()))
                {
                    if (query.MaxRows > 0 && result.Count >= query.MaxRows)
                        break;
                    result.Add(AsView(entity));
                }
                return result;
            }

            /// <summary>The stored entity of the data name with the key (as Db's view), or null.</summary>
            public static global::VCLib.Entities.EntityData ObjectValue(global::VCLib.Entities.Services.Factories.RecordFactory context, string dataName, object key)
            {
                return AsView(context.Find(dataName, key));
            }
        }

        /// <summary>Criteria read with the way their conditions combine (And, Or), nested criteria too.</summary>
        [System.Serializable]
        private sealed class ScopedCriteria : global::__n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            private readonly global::__nb75dea943e97984e81c281da.Criteria criteria;

            public ScopedCriteria(global::__nb75dea943e97984e81c281da.Criteria criteria) : base(criteria.Text, new string[0])
            {
                this.criteria = criteria;
            }

            public override object Evaluate(object target) => Holds(criteria, target);

            private static bool Holds(global::GEst.Expression.Lexem condition, object target)
            {
                if (!(condition is global::__nb75dea943e97984e81c281da.Criteria group))
                    return global::__nb75dea943e97984e81c281da.Criteria.IsTrue(condition, target);
                return group.Scope == global::VCLib.Expressions.ProcessScope.Or
                    ? System.Linq.Enumerable.Any(group.Conditions, c => Holds(c, target))
                    : System.Linq.Enumerable.All(group.Conditions, c => Holds(c, target));
            }
        }
    }
}
