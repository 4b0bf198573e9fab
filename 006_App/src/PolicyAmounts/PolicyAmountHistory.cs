// The attribute keys under which the policy amount history form binds its controls.
namespace PolicyAmounts
{
    public partial class PolicyAmountHistory
    {
        public static Columns.ColumnKey IntroductionDate => IntroductionDateColumn;
        public static Columns.ColumnKey Amount => AmountColumn;
        public static Columns.ColumnKey Reason => ReasonColumn;
    }
}
