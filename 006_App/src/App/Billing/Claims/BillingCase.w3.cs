namespace App.Billing.Claims
{
    /// <summary>The record, related request item and rejection of the case under the names the LPU's schet module and case card use.</summary>
    public partial class BillingCase
    {
        public static readonly Columns.ColumnKey SCHET_ZAP = new Columns.ColumnKey("SchetZap");

        public global::bg.BillingRecord AssociatedSchetZap => SchetZap;

        /// <summary>The record (SCHET_ZAP) the case belongs to.</summary>
        public global::bg.BillingRecord Item => SchetZap;

        /// <summary>The medical request item the case is related to.</summary>
        public VCLib.Entities.EntityData Related => ((VCLib.Entities.ReferenceValue)Record.GetValue("MedicalRequestItem")).Entity;

        /// <summary>The entities of the store by their data name (the rejection of a case is looked up by it).</summary>
        public VCLib.Entities.EntityLookup Context => new VCLib.Entities.EntityLookup(Partition);

        /// <summary>The rejection of the case by hand.</summary>
        public IdesItems.ItemRejectedByHand Result
        {
            get => (IdesItems.ItemRejectedByHand)((VCLib.Entities.ReferenceValue)Record.GetValue("ItemRejectedByHand")).Entity;
            set => Record.GetValue("ItemRejectedByHand").Value = value;
        }
    }
}
