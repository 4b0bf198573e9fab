/*
 * Edits an attribute set by column name: it adds a name, removes every match, adds a path by its
 * string form, or returns the nested set kept under a column. Every member passes the name through
 * as it is.
 */
namespace Core.Holders
{
    public static partial class AttributeSets
    {

        /// <summary>The attributes read under the column (for the entities it refers to).</summary>
        public static global::Attributes.AttributeSet GetEntry(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.GetNested(column.Name);
    }
}

namespace Core.Holders
{
    public static partial class AttributeSets
    {
        public static void Add(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.Add(column.Name);

        public static void Remove(global::Attributes.AttributeSet attributes, global::Columns.ColumnKey column) => attributes.RemoveAll(name => name == column.Name);
    }
}

namespace Core.Holders
{
    public static partial class AttributeSets
    {
        /// <summary>
        /// Uses the path's ToString() as the attribute name, so the set receives the path text
        /// rather than its separate columns.
        /// </summary>
        public static void AddPath(global::Attributes.AttributeSet attributes, global::Columns.ColumnPath path) => attributes.Add(path.ToString());
    }
}
