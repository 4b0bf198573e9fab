// DataLayer proxy OrganizationAccess
using System.Linq;

namespace DataLayer
{
    public static partial class OrganizationAccess
    {
        /// <summary>The owner of the LPU's contracts, departments and codes: the LPU itself.</summary>
        public static VCLib.Entities.EntityData GetOwner(PolicyAccountForms.LpuEntity organization) => organization?.Entity;
    }
}
