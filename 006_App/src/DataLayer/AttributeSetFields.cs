// DataLayer proxy AttributeSetFields
using System.Linq;

namespace DataLayer
{
    public static partial class AttributeSetFields
    {
        public static void Add(Attributes.AttributeSet attributes, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => attributes.Add(attribute);
    }
}
