// Column keys of AgreementLinkContractProgramHistory that its static constructor fills (the class uses them; no file declared them).
namespace Agreement.LinkContractProgram.History
{
    public partial class AgreementLinkContractProgramHistory
    {
        public static readonly Columns.ColumnKey HistoryIdKey;
        public static readonly Columns.ColumnKey AgreementLinkContractProgramIdKey;
        public static readonly Columns.ColumnKey AmountKey;
        public static readonly Columns.ColumnKey TariffPercentKey;
        public static readonly Columns.ColumnKey ChangeTypeKey;
        public static readonly Columns.ColumnKey ChangesetKey;
        public static readonly Columns.ColumnKey AgreementKey;
        public static readonly Columns.ColumnKey ContractProgramKey;
        public static readonly Columns.ColumnKey ExceptionKey;
        public static readonly Columns.ColumnKey UsersKey;
    }
}
