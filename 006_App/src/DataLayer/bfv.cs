// DataLayer proxy bfv
namespace DataLayer
{
    public static partial class bfv
    {
        /// <summary>The insured person's policies (read as the policy view), as the entity's graph keeps them.</summary>
        public static System.Collections.Generic.IEnumerable<VCLib.Entities.EntityData> kjg(VCLib.Entities.EntityData insured) => insured == null ? null : VCLib.Entities.EntityGraph.Items<__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91>(insured, "Policys");
    }
}
