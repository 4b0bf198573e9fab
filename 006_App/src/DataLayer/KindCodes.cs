// DataLayer proxy KindCodes
using System.Linq;

namespace DataLayer
{
    public static partial class KindCodes
    {
        /// <summary>
        /// Returns the kind item's Code property as an untyped object.
        /// </summary>
        public static object GetCode(PolicyAccountForms.KindItem item) => item.Code;
    }
}
