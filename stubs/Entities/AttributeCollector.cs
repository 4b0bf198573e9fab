// Stand-in for the vendor framework's attribute collector (members that the IDES services call).
using __n311cf7ddb24ca552cab15fc6;

namespace __nd98599f87f6c9169782301b5
{
    public partial class AttributeCollector
    {
        public AttributeCollector(params AttributeKey[] attributes)
        {
            AddRange(attributes);
        }
    }
}
