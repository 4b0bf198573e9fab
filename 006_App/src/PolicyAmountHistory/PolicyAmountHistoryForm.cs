namespace PolicyAmountHistory
{
    public partial class PolicyAmountHistoryForm
    {
        private GEst.UI.DbcNumericUpDown AmountNumBox;
    }
}
