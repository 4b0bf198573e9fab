namespace bg
{
    public partial class BillingRecord
    {
        public static Columns.ColumnKey SchetKey => schetColumn;
        public static Columns.ColumnKey SchetColumn => schetColumn;
        public static Columns.ColumnKey PolicyKey => policyColumn;
        public static Columns.ColumnKey PolicyColumn => policyColumn;
    }
}

// Attribute keys of BillingRecord (IDES.SCHET_ZAP) under the names the IDES kernel fragment uses.
namespace bg
{
    public partial class BillingRecord
    {
        public static readonly AttributeKey SchetLink = new AttributeKey("Schet");
        public static readonly AttributeKey CaseRecordsLink = new AttributeKey("SchetSluchs");
        /// <summary>The number of the record within its schet (N_ZAP).</summary>
        public static readonly AttributeKey NumberLink = new AttributeKey("N_ZAP");
    }
}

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

// Keys and values of BillingRecord under the names the 009_IDES save hook uses.
namespace bg
{
    public partial class BillingRecord : IDES.Entities.MovementEntity
    {
        public static readonly Columns.ColumnKey BillColumn = new Columns.ColumnKey("Schet");
        public static readonly Columns.ColumnKey RecordsColumn = new Columns.ColumnKey("SchetSluchs");

        /// <summary>The month the person's record is accounted in (column "BasePeriod").</summary>
        public Dates.DateValue BasePeriod => (Dates.DateValue)Record.GetValue("BasePeriod");

        /// <summary>The rating of the person's data (column "DataPersonRating").</summary>
        public object DataPersonRating
        {
            get { return Record.GetValue("DataPersonRating").Value; }
            set { Record.GetValue("DataPersonRating").Value = value; }
        }

        Amounts.MoneyValue IDES.Entities.MovementEntity.PreviousSum => throw new System.NotSupportedException("IDES.SCHET_ZAP keeps no previous sum");
        ActCatalog.CodeValue IDES.Entities.MovementEntity.BillStatus => throw new System.NotSupportedException("IDES.SCHET_ZAP keeps no invoice status of a change");
        Amounts.MoneyValue IDES.Entities.MovementEntity.SumChange => throw new System.NotSupportedException("IDES.SCHET_ZAP keeps no change of a sum");

        global::PersonalContracts.PersonalContract IDES.Entities.MovementEntity.Addition
        {
            get { throw new System.NotSupportedException("IDES.SCHET_ZAP keeps no personal contract"); }
            set { throw new System.NotSupportedException("IDES.SCHET_ZAP keeps no personal contract"); }
        }

        /// <summary>The invoice of the record, its status read as a number.</summary>
        public IDES.Entities.InvoiceState Bill => Schet == null ? null : new IDES.Entities.InvoiceState(Schet);

        [System.NonSerialized] private IDES.Entities.EntityItems records;

        /// <summary>The cases of the record (IDES.SCHET_SLUCH).</summary>
        public IDES.Entities.EntityItems Records => records ?? (records = new IDES.Entities.EntityItems(this, "IDES.SCHET_SLUCH", "SchetZap"));

        [System.NonSerialized] private VCLib.Server.ColumnList columns;

        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }
    }
}
