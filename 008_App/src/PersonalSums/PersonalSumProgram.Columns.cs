// Column keys of PersonalSumProgram that its static constructor fills (the class uses them; no file declared them).
namespace PersonalSums
{
    public partial class PersonalSumProgram
    {
        public static readonly Columns.ColumnKey PersonalSumProgramIdColumn;
        public static readonly Columns.ColumnKey PolicyLinkContractProgramColumn;
        public static readonly Columns.ColumnKey PolicyColumn;
        public static readonly Columns.ColumnKey ContractProgramColumn;
    }
}
