// Stand-in for the vendor framework's attribute paths (members that the IDES services call).
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Entities
{
    public partial class AttributePath
    {
        /// <summary>The path through the attributes one after the other.</summary>
        public static AttributePath Of(params AttributeKey[] path)
        {
            return new AttributePath(path);
        }
    }
}
