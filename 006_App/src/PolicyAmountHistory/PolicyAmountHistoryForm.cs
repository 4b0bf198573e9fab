namespace PolicyAmountHistory
{
    public partial class PolicyAmountHistoryForm
    {
        private GEst.UI.DbcNumericUpDown AmountNumBox;
    }
}

namespace PolicyAmountHistory
{
    public partial class PolicyAmountHistoryForm
    {
        /// <summary>
        /// The amount change the form shows, as its light model (as ContractProgramForm reads its own program
        /// by the same name): its IsNew says whether it is not stored yet, so a stored change only shows.
        /// </summary>
        private new CommandContexts.CommandContext ParentEntity
        {
            get { return CommandContexts.CommandContext.For(CurrentObject); }
        }
    }
}
