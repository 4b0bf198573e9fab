namespace Core.Holders
{
    public static partial class ExistsLexemFactory
    {
        /// <summary>The test that a row of the entity in the row's collection column meets the condition (null: any row).</summary>
        public static global::Relations.RelationLexem Create(string entityName, global::Columns.ColumnKey collection, global::Filtering.FilterLexem condition) => new global::Relations.RelationLexem(entityName, collection, condition);

        /// <summary>The test that a row of the entity in the collection at the end of the path meets the condition (null: any row).</summary>
        public static global::Relations.RelationLexem Create(string entityName, global::Columns.ColumnPath collection, global::Filtering.FilterLexem condition) => new global::Relations.RelationLexem(entityName, collection, condition);
    }
}
