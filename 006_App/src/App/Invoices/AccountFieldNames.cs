namespace App.Invoices
{
    /// <summary>The attribute of a schet case (IDES.SCHET_SLUCH) that the case card's service part (LpuAccountCreationForm) is bound to.</summary>
    public static class AccountFieldNames
    {
        /// <summary>The case's account (the model has no such attribute: the service part stays without an entity of its own).</summary>
        public static readonly Columns.ColumnKey Account = new Columns.ColumnKey("Account");
    }
}
