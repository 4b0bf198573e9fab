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
