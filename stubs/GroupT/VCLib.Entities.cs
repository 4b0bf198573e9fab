// Stand-in for the vendor framework's attribute paths (VCLib.Entities): the path of attributes that
// a load brings along.
using System;

namespace VCLib.Entities
{
    [Serializable]
    public partial class AttributePath : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        public AttributePath(params __n311cf7ddb24ca552cab15fc6.AttributeKey[] path) : base(path)
        {
        }
    }
}
