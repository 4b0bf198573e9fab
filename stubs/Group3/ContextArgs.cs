// Stand-in for the vendor framework's rule arguments: the arguments a calculated field is asked with.
using System.Collections.Generic;

namespace Visits
{
    public partial class ContextArgs
    {
        public readonly List<object> Arguments = new List<object>();
    }
}
