namespace Billing.Expertise.Item
{
    // The column keys by which a billing case reads its expertise items.
    public partial class MedicalExpertiseItem
    {
        public static readonly Columns.ColumnKey ISCHS = Core.Holders.ColumnKeyProvider.GetColumn("ISCHS");
        public static readonly Columns.ColumnKey MedicalExpertiseSchetKey = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseSchet");
        public static readonly Columns.ColumnKey MedicalExpertiseErrorKey = Core.Holders.ColumnKeyProvider.GetColumn("MedicalExpertiseErrors");
    }
}

// A medical expertise item under the names the 009_IDES expertise workers give it.
namespace Billing.Expertise.Item
{
    public partial class MedicalExpertiseItem
    {
        /// <summary>The expertise schet the item belongs to.</summary>
        public Billing.Expertise.Schet.MedicalExpertiseSchet SCHET
        {
            get { return (Billing.Expertise.Schet.MedicalExpertiseSchet)VCLib.Entities.EntityGraph.Reference(this, "MedicalExpertiseSchet"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "MedicalExpertiseSchet", value); }
        }

        public Billing.Expertise.Schet.MedicalExpertiseSchet ExpertiseRecord
        {
            get { return SCHET; }
            set { SCHET = value; }
        }

        /// <summary>The case the item is about.</summary>
        public App.Billing.Claims.BillingCase Row
        {
            get { return (App.Billing.Claims.BillingCase)VCLib.Entities.EntityGraph.Reference(this, "SchetSluch"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "SchetSluch", value); }
        }

        /// <summary>The Guid of the case the item is about (Identifiers.IdValue.ToGuid of its key); setting it points the item at that case.</summary>
        public object GUID_ZAP
        {
            get { return Core.Holders.Accessor.GetRecord(this).Get("SchetSluch") == null ? null : (object)Identifiers.IdValue.ToGuid(Core.Holders.Accessor.GetRecord(this).Get("SchetSluch")); }
            set { Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetSluch").Value = value == null ? null : Identifiers.IdValue.KeyOf(Identifiers.IdValue.ToGuid(value)); }
        }
    }
}
