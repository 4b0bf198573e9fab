// Stand-in for the vendor framework's result lists (Results, reached through the ValidationResults
// alias): the rows that a binding or a search reads, each the values of its columns.
using System.Collections.Generic;

namespace ValidationResults
{
    public partial class ResultList : List<object[]>
    {
    }
}
