// Keys and values of Direction under the names the 009_IDES reserve handler uses.
namespace App.Insurance.Directions
{
    public partial class Direction
    {
        /// <summary>The closing record of the referral's reserve (IDES.RESERVE_EXECUTE_INFO).</summary>
        public static readonly AttributeKey ReserveKey = new AttributeKey("ReserveExecuteInfo");
        /// <summary>The date the referral is valid through.</summary>
        public static readonly AttributeKey DueDateKey = new AttributeKey("ValidThrough");
        /// <summary>The rest of sums the referral reserves (IDES.SUM_REST), whose four sums are the amount's parts.</summary>
        public static readonly AttributeKey AmountKey = new AttributeKey("SumRest");
        /// <summary>The column of the used sum (the save hook writes the computed value into it).</summary>
        public static readonly Columns.ColumnKey UsedSum = new Columns.ColumnKey("UsedSum");

        public static readonly Columns.ColumnKey Id = new Columns.ColumnKey("DirectionID");
        /// <summary>What a treatment case takes from the referral: its number.</summary>
        public static readonly Columns.ColumnKey Details = new Columns.ColumnKey("Number");
        /// <summary>The rest of sums whose reserved sums are the referral's tariff parts.</summary>
        public static readonly Columns.ColumnKey Tariff = new Columns.ColumnKey("SumRest");
        /// <summary>The policy of the patient.</summary>
        public static readonly Columns.ColumnKey Patient = new Columns.ColumnKey("Policy");
        /// <summary>The closing record of the referral's reserve.</summary>
        public static readonly Columns.ColumnKey EntityType = new Columns.ColumnKey("ReserveExecuteInfo");
        public static readonly Columns.ColumnKey ExpiryDate = new Columns.ColumnKey("ValidThrough");
        public static readonly AttributeKey __n5e2e143ff609a8b9704ac6e0 = new AttributeKey("ReserveExecuteInfo");
        public static readonly AttributeKey d07cbc76ccdc46179e60f3a4269bed78 = new AttributeKey("ValidThrough");

        public static readonly Columns.ColumnKey StateColumn = new Columns.ColumnKey("State");
        public static readonly Columns.ColumnKey SumColumn = new Columns.ColumnKey("Summa");
        /// <summary>The payment account of the referral (IDES.ACCOUNT).</summary>
        public static readonly Columns.ColumnKey ReferenceColumn = new Columns.ColumnKey("Account");
        public static readonly Columns.ColumnKey ExecuteInfoColumn = new Columns.ColumnKey("ReserveExecuteInfo");

        public Amounts.MoneyValue Sum => Summa;

        public ActCatalog.CodeValue State => (ActCatalog.CodeValue)Record.GetValue("State");

        /// <summary>The payment account of the referral.</summary>
        public global::Billing.Accounts.Account Reference
        {
            get { return (global::Billing.Accounts.Account)((VCLib.Entities.ReferenceValue)Record.GetValue("Account")).Entity; }
            set { Record.GetValue("Account").Value = value; }
        }

        public Warranty.ReserveExecute.ReserveExecuteInfo ExecuteInfo
        {
            get { return ReserveExecuteInfo; }
            set { ReserveExecuteInfo = value; }
        }

        [System.NonSerialized] private IDES.Entities.EntityItems orders;

        /// <summary>The history of the referral's sum (IDES.DIRECTION_SUM_HISTORY); new entries are saved with the running process.</summary>
        public IDES.Entities.EntityItems Orders => orders ?? (orders = new IDES.Entities.EntityItems(this, "IDES.DIRECTION_SUM_HISTORY", "Direction"));

        [System.NonSerialized] private VCLib.Server.ColumnList columns;

        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }

        public Warranty.ReserveExecute.ReserveExecuteInfo Reserve
        {
            get { return ReserveExecuteInfo; }
            set { ReserveExecuteInfo = value; }
        }
    }
}
