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

namespace bg
{
    // The names under which the medical expertise module (IdesClient) reads a schet record's person (model names in quotes).
    public partial class BillingRecord
    {
        public static readonly Domain.FieldRef FamilyVar = new Domain.FieldRef("FAM");
        public static readonly Domain.FieldRef NameVar = new Domain.FieldRef("IM");
        public static readonly Domain.FieldRef PatronymicVar = new Domain.FieldRef("OT");
        public static readonly Domain.FieldRef BirthDateVar = new Domain.FieldRef("DR");
        public static readonly Domain.FieldRef SchetVar = new Domain.FieldRef("Schet");
    }
}

namespace bg
{
    /// <summary>The cases of the schet record under the name the LPU's case card (App/Invoices/InvoiceForm) uses.</summary>
    public partial class BillingRecord
    {
        public IDES.Entities.EntityItems Cases => Records;
    }
}
