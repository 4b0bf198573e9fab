// Values and keys of BillingRecord (IDES.SCHET_ZAP) under the names the 009_IDES expertise code
// gives them.
namespace bg
{
    public partial class BillingRecord
    {
        /// <summary>The schet (registry) the record belongs to.</summary>
        public static readonly AttributeKey Реестр_ФЛКKey = new AttributeKey("Schet");
        public static readonly AttributeKey Ид_Объекта14Key = new AttributeKey("N_ZAP");
        /// <summary>The policy the record's person is insured under.</summary>
        public static readonly AttributeKey Owner = new AttributeKey("Policy");

        public Billing2.Invoice Реестр_ФЛК => (Billing2.Invoice)VCLib.Entities.EntityGraph.Reference(this, "Schet");

        /// <summary>The record's number in the registry (N_ZAP).</summary>
        public Identifiers.IdValue Ид_Объекта14 => N_ZAP;
    }
}
