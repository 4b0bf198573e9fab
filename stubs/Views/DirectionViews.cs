// Stand-in for the client's views of the referral entities under obfuscated namespaces: the further
// attributes of a direction (IDES.DIRECTION), of its policy, person, LPU, LPU contract and contract unit
// link, of an account (IDES.ACCOUNT), an exception condition, a personal-sum program, a sum rest and a
// medical service group, that the direction form binds, shows and filters its lookups by; the direction,
// LPU, LPU service and reserved service made and read as these views (EntityView); and the direction's
// attributes that the model lacks (their values are not kept).
using System.Runtime.Serialization;
using D = __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e;

namespace cd330cc86f484cfb86a499e51259b2a5
{
    /// <summary>A direction: new ones are made as this view, stored ones are read as it over their own record (AsSharedView).</summary>
    [VCLib.Entities.EntityView("IDES.DIRECTION")]
    public partial class DirectionFieldNames
    {
        public static readonly D __nc4bea6ffaf4dbb21f3987a4b = new D("Number");
        /// <summary>The link of the contract unit with the LPU contract the direction is issued under.</summary>
        public static readonly D d435f45e35fe4ce9aeb51ce5d0101023 = new D("ContractSubjectLinkLpuContract");
        public static readonly D __n36009787403c24fc3ffd9b0c = new D("IssueDate");
        public static readonly D e2bb2e98aa7d4786a727dcf68e01e2f5 = new D("ValidThrough");
        public static readonly D __n220d63140cb42aa30fcb85ff = new D("LpuServiceLinkReserves");
        /// <summary>The state (1: closed, the form only shows it).</summary>
        public static readonly D __n354beb950a2a5e68ba50080e = new D("State");
        /// <summary>The type (the model has no such attribute: the box stays empty).</summary>
        public static readonly D d04849f8ecaf4c63a5c015f1b31f1ea2 = new D("Type");
        public static readonly D __n1ba74fca365d8e6aa1d83017 = new D("TreatmentBeginDate");
        public static readonly D __n61ff3a597df5e93fd32afa10 = new D("TreatmentEndDate");
        /// <summary>The account the direction is issued on (the form's template).</summary>
        public static readonly D __n8f036fc320d83879955f2859 = new D("Account");
        public static readonly D b26587190e8d49eb8ff9afca414093a8 = new D("PolicyRest");
        public static readonly D fb0f5b37d79a49399ff5ca672053366a = new D("SchetSluchs");
        public static readonly D __n4cd7a188ffe16baf1b9a3d75 = new D("SpentSum");
        public static readonly D __n4610a3589d9c5743bc613393 = new D("MakeDate");
        public static readonly D __n42c36349b78cabd314456038 = new D("ContractSubjectUnit");

        protected DirectionFieldNames()
        {
        }

        protected DirectionFieldNames(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected DirectionFieldNames(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}

namespace __n376949c0aef231cd6a727ba7
{
    /// <summary>An account (IDES.ACCOUNT) that directions are issued on.</summary>
    public partial class __n5e1307a4918ca2b4b7589bb8
    {
        public static readonly D b51ea5c148d849588cf61e5d0854c16a = new D("Number");
        public static readonly D __n1952f285b5220201235c60e9 = new D("ContractSubject");
        public static readonly D __n0ac56eeaeb667de38acf9742 = new D("Amount");
        public static readonly D __n0a040d64df1856c4d2421d93 = new D("BeginDate");
        public static readonly D f3e93c0f254f494988bb2b9f18f50e8d = new D("EndDate");
    }
}

namespace fda108fcb8d84937848f927234b387ed
{
    /// <summary>A condition of an exception (IDES.EXCEPTION_CONDITION).</summary>
    public partial class __nb7f8620343d2c9924d8f1d5e
    {
        public static readonly D __n81071d4d14d1b8dcb59c4f04 = new D("Name");
        public static readonly D cda1fcdcb44e48a7bd44e2d4d0de327f = new D("Filter");
    }
}

namespace __ndf980209606391542e8d216d
{
    public partial class __n2db7e6f16eaba77228377e91
    {
        public static readonly D fd99302714d34cb3a105542cabaf79e6 = new D("Number");
        public static readonly D __n3475435f55c3fc19c8f518ff = new D("Insured");
        public static readonly D __n95a20b0fcb662e42114e929d = new D("Exception");
        public static readonly D __nc3a3790930b8b65219ff71ea = new D("ContractSubjectUnit");
        public static readonly D __nc01e8814196dfdd7e8b133bc = new D("DocSN");
        /// <summary>The insured person's other directions.</summary>
        public static readonly D __n9b9a51c85ba7711f9960752a = new D("Directions");
        public static readonly D __n50824cf75042d209c9c1d4e9 = new D("PersonalSumPrograms");
        public static readonly D eec32b43314a440b9433157cc6c2c60e = new D("PolicyID");
    }
}

namespace __n46438c949b1a7b9c1409267c
{
    public partial class __n334a5b9e93a96d0048b8c706
    {
        public static readonly D __n58a1f86dbb9ad872e8fd68da = new D("FIO");
        public static readonly D __n25e6bfc3d532c462b84b0482 = new D("Birthday");
    }
}

namespace __ne1af2be30c9db8a407863250
{
    public partial class __n7041fad43f2a1427a15e4d8b
    {
        public static readonly D __n5e69f014868abd3cfaa07c4b = new D("Name");
    }
}

namespace f116f740fde04d8f8bc8c5b2e8b91e12
{
    public partial class __nde2c049a07082006d6b33b3b
    {
        public static readonly D __n276b9df60d3d8f948563f3eb = new D("DateBegin");
        public static readonly D __n4745aef2aa606323f75c65e7 = new D("DateEnd");
    }
}

namespace d49164102f9246fe8067e328f7715a42
{
    public partial class __nef970c17fb00d8e20bda8002
    {
        /// <summary>How LPUs are attached under the link (flags; 4: by direction).</summary>
        public static readonly D __nf1376f16a83fdaec88006926 = new D("AttachType");
        public static readonly D af47d9cb4c57410abcfe9cfb727f20fe = new D("Exception");
        public static readonly D f5a7f3824c044fb1b9e74f58d38a0cec = new D("DirectionException");
        public static readonly D c58ef2e4147e48a283bab1080de36174 = new D("ContractSubjectUnit");
        public static readonly D fbf44148e3474a8daa662598cadef843 = new D("SumRest");
    }
}

namespace __n023560442122fafc227979b4
{
    public partial class __n807d73453e0fac92c7a8ed6b
    {
        public static readonly D __n7c4068aca805281cd1da61b3 = new D("cAgreementLinkContractProgram");
    }
}

namespace __na535f75d02a70d004da02477
{
    public static partial class LexemCodes
    {
        public static readonly D __n972bc4954a057290ba14f64c = new D("ContractSubjectLinkLpuContracts");
    }
}

namespace __n0c5f611ab7095d804c435574
{
    /// <summary>A personal-sum program of a policy (IDES.PERSONAL_SUM_PROGRAM).</summary>
    public partial class c034e3cac722437682b4c5fd867fd210
    {
        public static readonly D dd0655632b04485790b48757bae97b64 = new D("ContractProgram");
    }
}

namespace __naa92225d0763e0018fa584ae
{
    /// <summary>A sum rest (IDES.SUM_REST).</summary>
    public partial class __n2ef2c98db4619f84a3f01dfa
    {
        public static readonly D e9c014512dcf447295f9c6421c8859b6 = new D("CommonSum");
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The name of an entity (its Name attribute), as the paths that show it end with.</summary>
        public static readonly D __nbc81404478f9749870526608 = new D("Name");
    }
}

namespace __ne1af2be30c9db8a407863250
{
    /// <summary>An LPU: new ones are made as this view, and a read one is taken as it (AsView).</summary>
    [VCLib.Entities.EntityView("IDES.LPU")]
    public partial class __n7041fad43f2a1427a15e4d8b
    {
        protected __n7041fad43f2a1427a15e4d8b()
        {
        }

        protected __n7041fad43f2a1427a15e4d8b(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace __n6e3538cb53019e20ca78fb11
{
    /// <summary>An LPU service (IDES.LPU_SERVICE) that a direction's services are chosen from.</summary>
    [VCLib.Entities.EntityView("IDES.LPU_SERVICE")]
    public partial class __n4025a5eea5b9e1a0c8faa1af : App.Services.LpuService
    {
        protected __n4025a5eea5b9e1a0c8faa1af()
        {
        }

        protected __n4025a5eea5b9e1a0c8faa1af(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }

        protected __n4025a5eea5b9e1a0c8faa1af(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace fc3d8eb7b61c41b583fdaa1027ada889
{
    /// <summary>A service reserved for a direction: new ones are made as this view.</summary>
    [VCLib.Entities.EntityView("IDES.LPU_SERVICE_LINK_RESERVE")]
    public partial class RecordFields
    {
        protected RecordFields()
        {
        }

        protected RecordFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace VCLib.Common
{
    public partial class ProcessContext
    {
        /// <summary>The name of a medical service group (IDES.MEDICAL_SERVICE_GROUP), as the program lookup filters by it.</summary>
        public static readonly D __n59422d5c71f3488b3406e2ef = new D("Name");
    }
}

namespace cd330cc86f484cfb86a499e51259b2a5
{
    public partial class DirectionFieldNames
    {
        /// <summary>The number of the policy the direction is issued on (the model has no such attribute: the value is not kept).</summary>
        public VCLib.Entities.DataValue PolicyNumber => Unkept("PolicyNumber");

        /// <summary>Whether the direction is in force (the model has no such attribute: the value is not kept).</summary>
        public VCLib.Entities.DataValue IsActive => Unkept("IsActive");

        /// <summary>Whether the direction is the primary one (the model has no such attribute: the value is not kept).</summary>
        public VCLib.Entities.DataValue IsPrimary => Unkept("IsPrimary");

        private VCLib.Entities.DataValue Unkept(string column) =>
            Definition.GetAttribute(column) != null ? Record.GetValue(column) : new VCLib.Entities.DataValue { Record = new VCLib.Entities.Record(Definition, true), Column = column };
    }
}
