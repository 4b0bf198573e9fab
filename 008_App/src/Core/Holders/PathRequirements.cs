/*
 * Adds the path's ToString text to the set as one attribute name.
 */
namespace Core.Holders
{
    public static partial class PathRequirements
    {
        public static void Require(global::Attributes.AttributeSet attributes, global::Columns.ColumnPath path) => attributes.Add(path.ToString());
    }
}
