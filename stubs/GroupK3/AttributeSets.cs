// Stand-in for the vendor's attribute sets and paths, the members that the k3 forms call: a path made
// of column keys, and the set of an entity's attributes reached by the entity's data name.
namespace VCLib.Entities
{
    public partial class AttributePath
    {
        public AttributePath(Columns.ColumnKey[] path) : base(System.Array.ConvertAll(System.Array.FindAll(path, c => c != null), c => (__n311cf7ddb24ca552cab15fc6.AttributeKey)c))
        {
        }

        /// <summary>The path through the columns one after the other.</summary>
        public static AttributePath Create(Columns.ColumnKey[] path) => new AttributePath(path);
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The attributes read of the entity of the data name: a set holds the attributes of one entity, its own.</summary>
        public AttributeSet this[string dataName] => this;
    }
}
