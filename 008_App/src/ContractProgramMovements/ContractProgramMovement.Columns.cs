// Column keys of ContractProgramMovement that its static constructor fills (the class uses them; no file declared them).
namespace ContractProgramMovements
{
    public partial class ContractProgramMovement
    {
        public static readonly Columns.ColumnKey AttributeContractProgramMovementId;
        public static readonly Columns.ColumnKey AttributeAmount;
        public static readonly Columns.ColumnKey AttributeMakeDate;
        public static readonly Columns.ColumnKey AttributeReason;
        public static readonly Columns.ColumnKey AttributeInitialContractProgram;
        public static readonly Columns.ColumnKey AttributeTargetContractProgram;
        public static readonly Columns.ColumnKey AttributeUsers;
        public static readonly Columns.ColumnKey AttributeInitialContractSubjectUnit;
        public static readonly Columns.ColumnKey AttributeTargetContractSubjectUnit;
    }
}
