// Stand-in for the vendor's attribute sets (Attributes.AttributeSet) and paths, the members that the
// App forms of 006_App (k1) call: the attributes read under an entity's scope, a path made of two,
// and an attribute expression as the path it is.
namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The set to which the attributes of the scope (an entity's data name) are added: the form's set itself.</summary>
        public AttributeSet GetScope(string scope) => this;

        public void Add(__n311cf7ddb24ca552cab15fc6.AttributeKey path)
        {
            if (path != null && !Contains(path.Text))
                base.Add(path.Text);
        }

        /// <summary>Adds the path (once) to the attributes read.</summary>
        public void AddPath(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => Add(path);
    }
}

namespace VCLib.Entities
{
    public partial class AttributePath
    {
        /// <summary>The path through the first attribute, then the second.</summary>
        public static AttributePath Combine(__n311cf7ddb24ca552cab15fc6.AttributeKey first, __n311cf7ddb24ca552cab15fc6.AttributeKey second)
        {
            return new AttributePath(first, second);
        }
    }
}

namespace __n311cf7ddb24ca552cab15fc6
{
    public partial class AttributeKey
    {
        /// <summary>The expression as a path (itself).</summary>
        public AttributeKey Path => this;
    }
}
