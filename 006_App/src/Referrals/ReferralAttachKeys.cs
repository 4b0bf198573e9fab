using VCLib.Expressions;

namespace Referrals
{
    // The columns by which the referral attach form matches a schet's cases with directions:
    // the insured's policy (first), the contract program (second) and the contract unit's link with the
    // LPU contract (third), as a schet's case-direction group (IDES.SLUCH_DIRECTION_GROUP) holds them;
    // and the sums it adds up for the checked rows.

    /// <summary>A case of a schet (IDES.SCHET_SLUCH).</summary>
    public static partial class SchetSluch
    {
        public static readonly FieldColumn ID = new FieldColumn("SchetSluchID");
        public static readonly FieldColumn Schet = new FieldColumn("Schet");
        public static readonly FieldColumn Direction = new FieldColumn("Direction");
        /// <summary>The insured's record of the schet the case belongs to.</summary>
        public static readonly FieldColumn Patient = new FieldColumn("SchetZap");
        public static readonly FieldColumn SecondMatch = new FieldColumn("ContractProgram");
        public static readonly FieldColumn ThirdMatch = new FieldColumn("ContractSubjectLinkLpuContract");
        public static readonly FieldColumn Amount = new FieldColumn("SUMV");
    }

    /// <summary>An insured's record of a schet (IDES.SCHET_ZAP).</summary>
    public static partial class PatientFields
    {
        public static readonly FieldColumn FirstMatch = new FieldColumn("Policy");
    }

    /// <summary>A direction (IDES.DIRECTION).</summary>
    public static partial class DirectionFieldNames
    {
        public static readonly FieldColumn ID = new FieldColumn("DirectionID");
        public static readonly FieldColumn FirstMatch = new FieldColumn("Policy");
        public static readonly FieldColumn SecondMatch = new FieldColumn("ContractProgram");
        public static readonly FieldColumn ThirdMatch = new FieldColumn("ContractSubjectLinkLpuContract");
        /// <summary>The case the direction is attached to: the first case that points at it (the model keeps the link on the case).</summary>
        public static readonly FieldColumn SchetSluch = new FieldColumn("SchetSluchs");
        /// <summary>The service of the direction: the model keeps its sum on the direction itself.</summary>
        public static readonly FieldColumn Service = new FieldColumn();
    }

    /// <summary>The sums of a direction's service (the model has no extra sum of a direction: it adds nothing).</summary>
    public static partial class ServiceFields
    {
        public static readonly FieldColumn Amount = new FieldColumn("Summa");
        public static readonly FieldColumn ExtraAmount = new FieldColumn("ExtraAmount");
    }
}
