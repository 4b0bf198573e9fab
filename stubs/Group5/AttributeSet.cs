// Stand-in for the vendor framework's attribute sets: the attributes read under a reference or
// collection column, for the entities that it refers to.
using System.Collections.Generic;

namespace Attributes
{
    public partial class AttributeSet
    {
        private Dictionary<string, AttributeSet> nested;

        /// <summary>The attributes read under the column, made empty on first use.</summary>
        public AttributeSet GetNested(string column)
        {
            if (nested == null)
                nested = new Dictionary<string, AttributeSet>();
            if (!nested.TryGetValue(column, out AttributeSet set))
                nested[column] = set = new AttributeSet();
            return set;
        }
    }
}
