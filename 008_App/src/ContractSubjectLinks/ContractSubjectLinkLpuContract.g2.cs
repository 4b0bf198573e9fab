namespace ContractSubjectLinks
{
    // The column keys by which a billing case reads the LPU contract link.
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>The accept mode of the link: its attach type flags.</summary>
        public static readonly Columns.ColumnKey AcceptModeKey = Core.Holders.ColumnKeyProvider.GetColumn("AttachType");

        /// <summary>The contract subject of the link: its contract subject unit.</summary>
        public static readonly Columns.ColumnKey ContractSubjectKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");
    }
}
