// Stand-in for the client's views of an agreement (IDES.AGREEMENT) and of its programs
// (IDES.AGREEMENT_LINK_CONTRACT_PROGRAM) under obfuscated namespaces: the entities with the descriptors
// of the attributes that the agreement and program filter forms bind, show and filter by; and the list
// of values a filter leaves out.
namespace d9a1936064cf477c9d9120ddc21ba47f
{
    /// <summary>A program of an agreement (IDES.AGREEMENT_LINK_CONTRACT_PROGRAM), the view of the data name.</summary>
    [VCLib.Entities.EntityView("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM")]
    public partial class __na514fc2a0f19c82ac6685fa3 : Ides.AgreementLinks.AgreementLinkContractProgram
    {
        public __na514fc2a0f19c82ac6685fa3()
        {
        }

        protected __na514fc2a0f19c82ac6685fa3(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected __na514fc2a0f19c82ac6685fa3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The agreement the program belongs to.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n6bf26d32c9bdb4ca1b53176e = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Agreement");
        /// <summary>The contract program.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n203e7b81e84f994d1f2c657c = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractProgram");
        /// <summary>The amount of the program in the agreement.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __ne2ca4ab658d89aa0cb27bc59 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Amount");
        /// <summary>The tariff percent of the program.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n17bef6b8a6d3be941fa8ea5f = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("TariffPercent");
        /// <summary>The exception conditions of the program.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e addb8c3704644ef7908bac3cb3742341 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Exception");
    }
}

namespace __nc559df66f0621fe5fa39d1ef
{
    /// <summary>An agreement of a contract subject (IDES.AGREEMENT).</summary>
    public partial class __ne8ecc851a4e1c17127dfb915 : Ides.Agreements.Agreement2
    {
        /// <summary>The programs of the agreement.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n46540b06bd3efa3db32464f9 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("AgreementLinkContractPrograms");
        /// <summary>The date the agreement starts.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e b37fb60d4aa04f7f92a118edbf129cf3 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("DateBegin");
        /// <summary>The date the agreement ends.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n22bc8863bbd825685f15a375 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("DateEnd");
        /// <summary>The payment schedule of the agreement.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __ne72079951a9e568d8df0c756 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("PaymentSchedule");
        /// <summary>The amount of the agreement.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n6012a08624cae2be6c3de834 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Amount");
    }
}

namespace __n563c37d5c4eef123541c5f08
{
    /// <summary>The values that a filter leaves out.</summary>
    public partial class __n44d8f0f3f312b6bb28456c96 : Attributes.AttributeSet
    {
    }
}
