namespace bg
{
    /// <summary>The schet, policy and cases of the record under the names the LPU's schet creation module and cards use.</summary>
    public partial class BillingRecord
    {
        public static readonly Columns.ColumnKey SCHET = new Columns.ColumnKey("Schet");

        public Billing2.Invoice AssociatedSchet => Schet;

        /// <summary>The policy of the record.</summary>
        public Policies.Policy2 Reference => (Policies.Policy2)((VCLib.Entities.ReferenceValue)Record.GetValue("Policy")).Entity;
    }
}
