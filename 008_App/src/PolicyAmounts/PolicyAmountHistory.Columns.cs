namespace PolicyAmounts
{
    // The column keys that the class resolves in its static constructor.
    public partial class PolicyAmountHistory
    {
        public static readonly Columns.ColumnKey AmountColumn;
        public static readonly Columns.ColumnKey IntroductionDateColumn;
        public static readonly Columns.ColumnKey PolicyAmountHistoryIdColumn;
        public static readonly Columns.ColumnKey PolicyLinkContractProgramColumn;
        public static readonly Columns.ColumnKey ReasonColumn;
    }
}
