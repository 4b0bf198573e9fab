// Column keys of Agreement2 that its static constructor fills (the class uses them; no file declared them).
namespace Ides.Agreements
{
    public partial class Agreement2
    {
        public static readonly Columns.ColumnKey AgreementIdColumn;
        public static readonly Columns.ColumnKey DateBeginColumn;
        public static readonly Columns.ColumnKey DateEndColumn;
        public static readonly Columns.ColumnKey FormColumn;
        public static readonly Columns.ColumnKey ContractSubjectColumn;
        public static readonly Columns.ColumnKey PaymentScheduleColumn;
        public static readonly Columns.ColumnKey AgreementLinkContractProgramsColumn;
        public static readonly Columns.ColumnKey AmountColumn;
    }
}
