// DataLayer proxy OrganizationKeys
using System.Linq;

namespace DataLayer
{
    public static partial class OrganizationKeys
    {
        /// <summary>
        /// A null organization yields null rather than throwing, because ?. short-circuits the Key
        /// read.
        /// </summary>
        public static object GetKey(PolicyAccountForms.LpuEntity organization) => organization?.Entity.Key;
    }
}
