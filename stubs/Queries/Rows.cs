// Stand-in for the vendor framework's row lists: the rows that a request reads, each the values of
// its columns.
using System.Collections.Generic;

namespace Rows
{
    public partial class RowList : List<object[]>
    {
    }
}
