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
