// Stand-in for the vendor's attribute path lists (VCLib.Expressions.AttributePathList): the paths of
// attributes, in their order, whose values a formatted text shows.
using System.Collections.Generic;

namespace VCLib.Expressions
{
    public partial class AttributePathList : List<__n311cf7ddb24ca552cab15fc6.AttributeKey>
    {
    }
}
