// Stand-in for the client's views under obfuscated namespaces that the report parameters dialog and the
// LPU contract profile form bind: a policy's document attributes (IDES.POLICY), an LPU's name, and
// an LPU contract (IDES.LPU_CONTRACT) as an entity with the attributes the profile form shows.
using System.Runtime.Serialization;
using Definitions;
using Sessions;
using D = __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e;

namespace __ndf980209606391542e8d216d
{
    public partial class __n2db7e6f16eaba77228377e91
    {
        public static readonly D __nddde48775a996505662c22cf = new D("DocumentDateBegin");
        public static readonly D __n494f9a294d1b54e22306368f = new D("DocumentDateEnd");
        public static readonly D e646b8920e8b4e0b83c76b2bd526f8fd = new D("SNILS");
        public static readonly D __n0b540575db9d254e9f7bfdaf = new D("DocumentNumber");
        public static readonly D f277b9e6da404068b284bc42b3130229 = new D("DocumentIssueName");
        public static readonly D __n67747526ab2ad9534dd29cff = new D("DocumentSeries");
        public static readonly string __ncab4243cb05982263b646242 = "Sex";
    }
}

namespace __ne1af2be30c9db8a407863250
{
    public partial class __n7041fad43f2a1427a15e4d8b
    {
        public static readonly D __n03ffa4ed06b777d601055df7 = new D("Name");
    }
}

namespace f116f740fde04d8f8bc8c5b2e8b91e12
{
    /// <summary>An LPU contract (IDES.LPU_CONTRACT) as the profile form edits it.</summary>
    public partial class __nde2c049a07082006d6b33b3b : Lpu.Contracts.LpuContract
    {
        public static readonly D __nedb247eb92c3b1ea4b4d0882 = new D("MoneyLimit");
        public static readonly D __n7b5c4216e487b5dc8ad3e39d = new D("Exception");
        public static readonly D d38f61085cdb4a9abfded97a2b9d3099 = new D("DirectionException");
        public static readonly D e01c34ebc53148bd95823874dbdb1210 = new D("ServicePermissions");
        public static readonly D __n46bbf4951b07e35deca6c0ad = new D("Number");
        public static readonly D b127febd2ba3443bb2192cfa82392175 = new D("IsActive");
        public static readonly D __naf85dd3b9013026932d44355 = new D("ContractSubjectLinkLpuContracts");
        public static readonly D fc200a6b9a5b4f098fbb5da1bfc4567b = new D("InsuranceCompany");
        /// <summary>The contract's flags (which tables and conditions apply); the model keeps none for an LPU contract, so the list stays empty.</summary>
        public static readonly D __n8448d0937e19ae43523b3594 = new D("Flags");
        public static readonly D __n59e2981da5f4200fcc09f162 = new D("EnableTaxes");

        protected __nde2c049a07082006d6b33b3b(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}
