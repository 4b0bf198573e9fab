// Stand-in for the vendor framework's attribute collector (an obfuscated namespace): the attribute
// paths and links that a load must bring along with an entity. The stand-in's store reads whole
// rows and follows references when they are read, so the collector only records the paths.
using System.Collections.Generic;
using __n311cf7ddb24ca552cab15fc6;

namespace __nd98599f87f6c9169782301b5
{
    public partial class AttributeCollector : List<AttributeKey>
    {
        public void AddRequiredLink(AttributeKey link)
        {
            Add(link);
        }

        public void AddRequiredAttribute(AttributeKey attribute)
        {
            Add(attribute);
        }

        public void AddPath(AttributeKey path)
        {
            Add(path);
        }
    }
}
