/*
 * Maps a record holding a tax sum, a tax date, a creation timestamp, and links to the creating
 * user and a direction. Values are read by looking up columns by name through ModelHolder on the
 * current record, and records are fetched through CaseTaxQueries. InitializeDefaults fills the
 * creator, the creation time and the tax date on new instances, and it takes the tax date from the
 * creation time it has just written.
 */
namespace BillingTax
{
    using System;
    using System.Runtime.Serialization;
    using Amounts;
    using App.Insurance.Directions;
    using Collections2;
    using Core.Holders;
    using Dates;
    using Definitions;
    using Identifiers;
    using Insurance5;
    using Persistence;
    using Rules2;
    using Sessions;

    [Serializable]
    public partial class CaseTax : PersistentObject
    {
        /// <summary>
        /// The parameterless constructor fixes the data name for PersistentObject; the protected
        /// overloads forward another data name, a definition, partition and key triple, or
        /// serialization data unchanged.
        /// </summary>
        public CaseTax() : base("RENVIFEN.SCHET_SLUCH_TAX")
        {
        }

        protected CaseTax(string DataName) : base(DataName)
        {
        }

        protected CaseTax(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CaseTax(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The base calls this to fetch by key; the arguments pass to CaseTaxQueries.Select
        /// unchanged.
        /// </summary>
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
        {
            return CaseTaxQueries.Select(definition, partition, key);
        }

        /// <summary>
        /// Builds the query from the identity Context.GetIdentity returns for this instance.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return CaseTaxQueries.Select(Context.GetIdentity(this));
        }

        public IdValue CaseTaxId => (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchTaxID");

        public DateValue CreationDateTime => (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreationDateTime");

        public MoneyValue TaxSum => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TaxSum");

        public DateValue TaxDate => (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TaxDate");

        /// <summary>
        /// The link is read through a property with a separate setter method; the explicit cast
        /// throws if the column resolves to another entity type.
        /// </summary>
        public UserRecord CreatedUser => (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreatedUser"));

        public void SetCreatedUser(UserRecord value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CreatedUser"), value);
        }

        public Direction Direction => (Direction)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"));

        public void SetDirection(Direction value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"), value);
        }

        /// <summary>
        /// Order matters: TaxDate is derived from CreationDateTime through DateConversion.ToDate,
        /// so CreationDateTime must be written first, or TaxDate would be taken from whatever that
        /// column held before.
        /// </summary>
        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            SetCreatedUser(UserSession.GetCurrentUser());
            // DateTime.Now is local time, so both the timestamp and the tax date derived from it
            // follow the local clock.
            DateWriter.Write(CreationDateTime, DateTime.Now);
            DateWriter.Write(TaxDate, DateConversion.ToDate(CreationDateTime));
        }

        /// <summary>
        /// Runs once, before first use of the type, and resolves one descriptor for each column
        /// name listed.
        /// </summary>
        static CaseTax()
        {
            caseTaxIdKey = ColumnKeyProvider.GetColumn("SchetSluchTaxID");
            creationDateTimeKey = ColumnKeyProvider.GetColumn("CreationDateTime");
            taxSumKey = ColumnKeyProvider.GetColumn("TaxSum");
            taxKey = ColumnKeyProvider.GetColumn("Tax");
            taxDateKey = ColumnKeyProvider.GetColumn("TaxDate");
            createdUserKey = ColumnKeyProvider.GetColumn("CreatedUser");
            directionKey = ColumnKeyProvider.GetColumn("Direction");
        }

        private static readonly FieldDescriptor caseTaxIdKey;

        private static readonly FieldDescriptor creationDateTimeKey;

        private static readonly FieldDescriptor taxSumKey;

        private static readonly FieldDescriptor taxKey;

        private static readonly FieldDescriptor taxDateKey;

        private static readonly FieldDescriptor createdUserKey;

        private static readonly FieldDescriptor directionKey;
    }
}
