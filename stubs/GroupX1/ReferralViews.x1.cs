// Stand-in for the client's views of the referral entities under obfuscated namespaces (x1): a direction's
// policy (IDES.POLICY), its LPU (IDES.LPU), its link of the contract unit with an LPU contract
// (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT), the LPU contract's attributes, and the further attributes of a
// direction, of a service reserved for it and of an LPU service that the service link box reads.
using Definitions;
using Sessions;

namespace __ndf980209606391542e8d216d
{
    /// <summary>The policy of a direction (IDES.POLICY): the insured person the direction is for.</summary>
    public partial class __n2db7e6f16eaba77228377e91 : Policies.Policy2
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e b60e69777f474dc28c775ba22b74b650 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Number");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n22f676792d9c23c3e3658c04 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Insured");

        protected __n2db7e6f16eaba77228377e91(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}

namespace __ne1af2be30c9db8a407863250
{
    /// <summary>An LPU (IDES.LPU).</summary>
    public partial class __n7041fad43f2a1427a15e4d8b : App.Lpus.Lpu2
    {
        protected __n7041fad43f2a1427a15e4d8b(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}

namespace d49164102f9246fe8067e328f7715a42
{
    /// <summary>The link of a contract unit with an LPU contract (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT).</summary>
    public partial class __nef970c17fb00d8e20bda8002 : ContractSubjectLinks.ContractSubjectLinkLpuContract
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n014efaef7069f5842d745977 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("LpuContract");

        protected __nef970c17fb00d8e20bda8002(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}

namespace f116f740fde04d8f8bc8c5b2e8b91e12
{
    /// <summary>The attributes of an LPU contract (IDES.LPU_CONTRACT).</summary>
    public partial class __nde2c049a07082006d6b33b3b
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n6cb90dda6c2a3883dd0a7fc8 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Lpu");
    }
}

namespace cd330cc86f484cfb86a499e51259b2a5
{
    public partial class DirectionFieldNames
    {
        /// <summary>The link of the contract unit with the LPU contract the direction was actually served under.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n9a1230aaab014c876d372d6b = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("RealCSLpuContract");
        /// <summary>The LPU the direction sends to.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e f136fd67c3e9414dbe93fcc77b23babc = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Lpu");
        /// <summary>The policy of the insured person the direction is for (the model has no insured attribute on a direction).</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e f2fc55a99d874c8d8c2339c607e89f10 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Policy");
    }
}

namespace fc3d8eb7b61c41b583fdaa1027ada889
{
    public partial class RecordFields : Warranty.LpuServiceLink.LpuServiceLinkReserve
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e cf3dbbb5577a451896f5dcc51448a121 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("LpuService");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e f0cd68c057ea4ba1bda7fcf7809aa574 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ServiceCount");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n77440b75d840c711068b2783 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Direction");

        protected RecordFields(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}

namespace __n88e24e69242c0a6ee16d769a
{
    public partial class AssignPersonModel
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n69326ad0dc1a79b9f6cc75df = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Code");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n4d295b6be06b688733d3805c = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nd07e5c0de3927d9d76ebedde = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Price");
    }
}
