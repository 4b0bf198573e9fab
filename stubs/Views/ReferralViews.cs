using System.Runtime.Serialization;
using Definitions;
using Sessions;

// Stand-in for the client's views of a case (IDES.SCHET_SLUCH) and a contract program (IDES.CONTRACT_PROGRAM) under
// which the referral module reads them: their rows read by the client (a list's current row, a command's argument,
// a chosen record) are taken as these views (EntityView).
namespace __nb9776b314314053fed7604eb
{
    [VCLib.Entities.EntityView("IDES.SCHET_SLUCH")]
    public partial class __n4931979aee14c1fd99c9043c
    {
        protected __n4931979aee14c1fd99c9043c()
        {
        }

        protected __n4931979aee14c1fd99c9043c(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }

        protected __n4931979aee14c1fd99c9043c(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace __n023560442122fafc227979b4
{
    [VCLib.Entities.EntityView("IDES.CONTRACT_PROGRAM")]
    public partial class __n807d73453e0fac92c7a8ed6b
    {
        protected __n807d73453e0fac92c7a8ed6b()
        {
        }

        protected __n807d73453e0fac92c7a8ed6b(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }

        protected __n807d73453e0fac92c7a8ed6b(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

// Stand-in for the client's views of the referral entities under obfuscated namespaces: the case
// (IDES.SCHET_SLUCH), the contract program (IDES.CONTRACT_PROGRAM), the descriptors of a direction's
// attributes (IDES.DIRECTION), of a contract unit's (LexemCodes), of a direction's reserved services and of
// an LPU service, that the referral module and forms filter their lists by, show, and change a case's program with.
namespace __nb9776b314314053fed7604eb
{
    /// <summary>A case of an invoice (IDES.SCHET_SLUCH).</summary>
    public partial class __n4931979aee14c1fd99c9043c : App.Billing.Claims.BillingCase
    {
        /// <summary>The contract program the case is paid under.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e c48a638f702b41cfaf8db07f5a739512 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractProgram");
    }
}

namespace __n023560442122fafc227979b4
{
    /// <summary>A contract program (IDES.CONTRACT_PROGRAM).</summary>
    public partial class __n807d73453e0fac92c7a8ed6b : Insurance.ContractPrograms.ContractProgram
    {
        /// <summary>The contract unit the program belongs to.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e eb9307627f2e436683dbb3d17a86df07 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractSubjectUnit");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n76f6aded994694705ca74ab5 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractProgramID");
        /// <summary>The program this one is a part of.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n39afa79d1824ba72d7a5bfcb = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractProgram");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n12f80c2eb032f882b07165b3 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("MedicalServiceGroup");
    }
}

namespace __na535f75d02a70d004da02477
{
    /// <summary>The attributes of a contract unit (IDES.CONTRACT_SUBJECT_UNIT) that lists filter by.</summary>
    public static partial class LexemCodes
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nfa38dfe776e9189ed633b311 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("InsuranceCompany");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e bd78b1f183dd438f84dd4a13162bccf9 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Contractor");
    }
}

namespace cd330cc86f484cfb86a499e51259b2a5
{
    /// <summary>A direction (IDES.DIRECTION) with the attributes that the referral lists and forms filter, sort and show by.</summary>
    public partial class DirectionFieldNames : App.Insurance.Directions.Direction
    {
        /// <summary>The services reserved for the direction (its LPU service reserves).</summary>
        public static readonly Rules2.FieldDescriptor FLD_SERVICES = new Rules2.FieldDescriptor("LpuServiceLinkReserves");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nfd5b210f9c332ff3969c21b0 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ContractProgram");
        /// <summary>The user who made the direction.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __na3a199cf9d752a7b51221f44 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Users");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nc776c946fea806156e0230a1 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Summa");
        /// <summary>The record of the direction's execution (a closed direction has one).</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n5c3505963c2741fb2e9a0aff = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ReserveExecuteInfo");
    }
}

namespace fc3d8eb7b61c41b583fdaa1027ada889
{
    /// <summary>The attributes of a service reserved for a direction (IDES.LPU_SERVICE_LINK_RESERVE).</summary>
    public partial class RecordFields
    {
        /// <summary>The LPU service reserved.</summary>
        public static readonly Rules2.FieldDescriptor FLD_ASSIGNMENT = new Rules2.FieldDescriptor("LpuService");
        /// <summary>How many times the service is reserved.</summary>
        public static readonly Rules2.FieldDescriptor FLD_AMOUNT = new Rules2.FieldDescriptor("ServiceCount");
    }
}

namespace __n88e24e69242c0a6ee16d769a
{
    /// <summary>The attributes of an LPU service (IDES.LPU_SERVICE) that a direction's services show.</summary>
    public partial class AssignPersonModel
    {
        public static readonly Rules2.FieldDescriptor FLD_CODE = new Rules2.FieldDescriptor("Code");
        public static readonly Rules2.FieldDescriptor FLD_NAME = new Rules2.FieldDescriptor("Name");
        /// <summary>The date the service is offered from.</summary>
        public static readonly Rules2.FieldDescriptor FLD_DATE = new Rules2.FieldDescriptor("DateStart");
    }
}

// Stand-in for the client's views of the referral entities under obfuscated namespaces: a direction's
// policy (IDES.POLICY), its LPU (IDES.LPU), its link of the contract unit with an LPU contract
// (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT), the LPU contract's attributes, and the further attributes of a
// direction, of a service reserved for it and of an LPU service that the service link box reads.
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
