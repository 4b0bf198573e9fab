/*
 * Finds the first item whose value, read along a column path, matches a given entity or value;
 * both sides are first reduced to a plain key so different wrappers compare equal.
 */
namespace Core.Holders
{
    public static partial class LinkMatcher
    {
        /// <summary>The first item whose value at the end of the path is the given entity (or value), or null.</summary>
        public static global::VCLib.Entities.EntityData Find(System.Collections.Generic.IEnumerable<global::VCLib.Entities.EntityData> items, object value, global::Columns.ColumnPath path)
        {
            object wanted = KeyOf(value);
            foreach (global::VCLib.Entities.EntityData item in items)
                if (Equals(KeyOf(global::Conditions.Condition.ReadPath(item.Record, path)), wanted))
                    return item;
            return null;
        }

        /// <summary>
        /// Unwraps in order: an entity becomes its key, then a value object becomes its value, so
        /// an entity whose key is a value object ends as a plain value.
        /// </summary>
        private static object KeyOf(object value)
        {
            if (value is global::VCLib.Entities.EntityData entity)
                value = entity.Key;
            if (value is global::VCLib.Entities.DataValue cell)
                value = cell.Value;
            // A boxed int 5 never equals a boxed long 5, so int, short and decimal are widened to
            // long to make them match.
            return value is int || value is short || value is decimal ? System.Convert.ToInt64(value) : value;
        }
    }
}
