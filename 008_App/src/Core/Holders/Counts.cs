using System.Linq;

namespace Core.Holders
{
    public static partial class Counts
    {
        public static int Count(System.Collections.IEnumerable items) => items.Cast<object>().Count();
    }
}
