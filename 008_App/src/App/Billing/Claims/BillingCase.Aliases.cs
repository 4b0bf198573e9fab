// Attribute keys of BillingCase (IDES.SCHET_SLUCH) under the names the IDES kernel fragment uses.
namespace App.Billing.Claims
{
    public partial class BillingCase
    {
        public static readonly AttributeKey SchetLink = new AttributeKey("Schet");
        /// <summary>The number of the case within its schet (IDCASE).</summary>
        public static readonly AttributeKey NumberLink = new AttributeKey("IDCASE");
    }
}

// Values and keys of BillingCase (IDES.SCHET_SLUCH) under the names the 009_IDES expertise and
// medical act code gives them.
namespace App.Billing.Claims
{
    public partial class BillingCase
    {
        /// <summary>The record (IDES.SCHET_ZAP) the case belongs to.</summary>
        public static readonly AttributeKey RKey = new AttributeKey("SchetZap");
        public static readonly AttributeKey Container = new AttributeKey("SchetZap");
        public static readonly AttributeKey Ид_ОбъектаKey = new AttributeKey("IDCASE");
        public static readonly AttributeKey Services = new AttributeKey("LpuService");
        public static readonly AttributeKey Program = new AttributeKey("ContractProgram");
        public static readonly AttributeKey HistoryNumber = new AttributeKey("NHISTORY");

        /// <summary>The state of the case's check by the schet expertise (0 once the resolvers ran on it).</summary>
        public static readonly AttributeKey RESOLVER_STATE = new AttributeKey("RESOLVER_STATE");
        public static readonly AttributeKey CHECK_STATE = new AttributeKey("CHECK_STATE");
        public static readonly AttributeKey PREV_STATE = new AttributeKey("PREV_STATE");
        /// <summary>1 once the schet expertise has passed the case.</summary>
        public static readonly AttributeKey RESOLVED = new AttributeKey("RESOLVED");
        public static readonly AttributeKey ERROR_STATE = RESOLVER_STATE;
        public static readonly AttributeKey CLAIMED_VALUE = CHECK_STATE;
        public static readonly AttributeKey ACCEPTED_VALUE = PREV_STATE;
        public static readonly AttributeKey CHECKED = RESOLVED;

        /// <summary>The medical request item (the act's case) the case is linked to.</summary>
        public static readonly AttributeKey ActCaseKey = new AttributeKey("MedicalRequestItem");
        public static readonly AttributeKey LinkedCaseKey = new AttributeKey("MedicalRequestItem");
        /// <summary>The payment status (OPLATA: 1 paid, 2 refused, 3 paid in part).</summary>
        public static readonly AttributeKey StatusKey = new AttributeKey("OPLATA");
        public static readonly AttributeKey BilledKey = new AttributeKey("SUMV");
        public static readonly AttributeKey PayableKey = new AttributeKey("SUMP");
        /// <summary>What the economic review (MEE) deducts.</summary>
        public static readonly AttributeKey DeductionKey = new AttributeKey("SANK_MEE");
        /// <summary>What the quality review (EKMP) retains.</summary>
        public static readonly AttributeKey RetentionKey = new AttributeKey("SANK_EKMP");

        /// <summary>The record (IDES.SCHET_ZAP) the case belongs to.</summary>
        public BillingRecords.BillingRecord R => (BillingRecords.BillingRecord)VCLib.Entities.EntityGraph.Reference(this, "SchetZap");

        /// <summary>The schet the case belongs to.</summary>
        public global::Billing2.Invoice Owner => (global::Billing2.Invoice)VCLib.Entities.EntityGraph.Reference(this, "Schet");

        /// <summary>The case's id in the registry (IDCASE).</summary>
        public Identifiers.IdValue Ид_Объекта => IDCASE;

        /// <summary>The claimed amount (SUMV).</summary>
        public Amounts.MoneyValue SUM_M => SUMV;
        public Amounts.MoneyValue SUMAV => SUMV;
        public Amounts.MoneyValue Amount => SUMV;
        public Amounts.MoneyValue Payable => SUMP;

        /// <summary>The sanctions of the medical-economic control (SANK_MEK).</summary>
        public Amounts.MoneyValue SANK_IT => SANK_MEK;
        public Amounts.MoneyValue NSANK => SANK_MEK;
        public Amounts.MoneyValue Deduction => SANK_MEK;

        /// <summary>The tariff of the service the case was billed for (its price and the extra sum allowed over it).</summary>
        public global::App.Services.LpuService Tariff => (global::App.Services.LpuService)VCLib.Entities.EntityGraph.Reference(this, "LpuService");

        /// <summary>The case's key as a Guid.</summary>
        public Identifiers.KeyValue ID => new Identifiers.KeyValue(Key);
        public Identifiers.KeyValue Id => new Identifiers.KeyValue(Key);

        /// <summary>The process that saves the case.</summary>
        public VCLib.Common.Process GetBaseParam() => VCLib.Common.KernelProcesses.Save(this);
    }
}

// Keys and values of BillingCase under the names the 009_IDES save hook uses.
namespace App.Billing.Claims
{
    public partial class BillingCase
    {
        public static readonly Columns.ColumnKey SumColumn = new Columns.ColumnKey("SUMV");
        /// <summary>The personal contract (addition) the case is billed under.</summary>
        public static readonly Columns.ColumnKey AdditionColumn = new Columns.ColumnKey("PersonalContract");
        public static readonly Columns.ColumnKey BillEntryColumn = new Columns.ColumnKey("SchetZap");
        /// <summary>The history of the case's sum (IDES.SCHET_SLUCH_SUM_HISTORY).</summary>
        public static readonly Columns.ColumnKey MovementsColumn = new Columns.ColumnKey("SchetSluchSumHistorys");
        /// <summary>The person's record (IDES.SCHET_ZAP) of the case.</summary>
        public static readonly Columns.ColumnKey ZapPersonColumn = new Columns.ColumnKey("SchetZap");
        public static readonly Columns.ColumnKey IDS_ZAP_PERSONProperty = new Columns.ColumnKey("SchetZap");
        public static readonly Columns.ColumnKey ZapPersonEntityProperty = new Columns.ColumnKey("SchetZap");
        /// <summary>The date the case is accounted by (DATE_2, the end of the treatment).</summary>
        public static readonly Columns.ColumnKey AccountingPeriodProperty = new Columns.ColumnKey("DATE_2");

        public VCLib.Entities.ReferenceValue IDS_ZAP_PERSON => (VCLib.Entities.ReferenceValue)Record.GetValue("SchetZap");

        public Dates.DateValue AccountingPeriod => (Dates.DateValue)Record.GetValue("DATE_2");

        /// <summary>The rating of the person's data (column "DataPersonRating").</summary>
        public object DataPersonRating => Record.GetValue("DataPersonRating").Value;

        /// <summary>The amount billed for the case (SUMV).</summary>
        public Amounts.MoneyValue Sum => (Amounts.MoneyValue)Record.GetValue("SUMV");

        public global::PersonalContracts.PersonalContract Addition
        {
            get { return PersonalContract; }
            set { Record.GetValue("PersonalContract").Value = value; }
        }

        public global::bg.BillingRecord BillEntry => SchetZap;

        [System.NonSerialized] private IDES.Entities.EntityItems movements;

        /// <summary>The history of the case's sum; new entries are saved with the running process.</summary>
        public IDES.Entities.EntityItems Movements => movements ?? (movements = new IDES.Entities.EntityItems(this, "IDES.SCHET_SLUCH_SUM_HISTORY", "SchetSluch"));

        [System.NonSerialized] private VCLib.Server.ColumnList columns;

        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }
    }
}
