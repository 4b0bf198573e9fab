namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>The link's clinic side: its LPU contract (SchetAct selects cases by the clinic contracts of a branch through it).</summary>
        public static readonly Columns.ColumnKey LpuColumn = Core.Holders.ColumnKeyProvider.GetColumn("LpuContract");
    }
}
