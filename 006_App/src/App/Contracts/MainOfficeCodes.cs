namespace App.Contracts
{
    /// <summary>
    /// A personal contract (IDES.PERSONAL_CONTRACT) as the print form binds and computes it: the keys of
    /// its attributes, and its cost, sum (99% of the cost), tax (the sum at the rate) and rate. New
    /// contracts are made as it, and the card reads a stored one as it over the contract's own record.
    /// </summary>
    [VCLib.Entities.EntityView("IDES.PERSONAL_CONTRACT")]
    public class MainOfficeCodes : PersonalContracts.PersonalContract
    {
        public MainOfficeCodes()
        {
        }

        protected MainOfficeCodes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public static readonly Columns.ColumnKey NUM = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey SUM = new Columns.ColumnKey("InsuredSum");
        public static readonly Columns.ColumnKey TAXSUM = new Columns.ColumnKey("InsuredPremium");
        /// <summary>The number of days (the model has no such attribute: the box stays empty).</summary>
        public static readonly Columns.ColumnKey COUNTDAYS = new Columns.ColumnKey("CountDays");
        /// <summary>The insured person's policy.</summary>
        public static readonly Columns.ColumnKey CONTRACTOR = new Columns.ColumnKey("Policy");

        public new bool IsNew => base.IsNew();
        public new Amounts.MoneyValue Cost => (Amounts.MoneyValue)Record.GetValue("Cost");
        public Amounts.MoneyValue Rate => (Amounts.MoneyValue)Record.GetValue("TariffPercent");
        public Amounts.MoneyValue Sum => (Amounts.MoneyValue)Record.GetValue("InsuredSum");
        public Amounts.MoneyValue Tax => (Amounts.MoneyValue)Record.GetValue("InsuredPremium");
    }

    /// <summary>The keys of a contract document (IDES.CONTRACT).</summary>
    public static class DocumentEntity
    {
        public static readonly Columns.ColumnKey STARTDATE = new Columns.ColumnKey("IssueDate");
    }
}
