// Stand-in for the vendor's entity base (VCLib.Entities.EntityData) and attribute sets, the members
// that the k3 lists call: the read of the entities along a path, and the attributes read under a path.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The attribute under which a path reaches the value an entity shows (its text).</summary>
        public static readonly Columns.ColumnKey ValueField = new Columns.ColumnKey("Value");

        /// <summary>Reads the entities along the path (the store gives each on first read).</summary>
        public object Load(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => path?.Evaluate(this);
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The attributes read under the path.</summary>
        public AttributeSet GetChild(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => GetNested(path.Text);
    }
}
