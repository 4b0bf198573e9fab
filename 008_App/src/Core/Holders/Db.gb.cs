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
