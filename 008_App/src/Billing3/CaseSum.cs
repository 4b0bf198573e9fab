/*
 * Maps one persisted case-sum record to typed accessors over its columns. Each property and Get
 * method fetches the current record through Accessor.GetRecord and looks up a column by its name
 * in ModelHolder, so every call goes back to the record. Entity links, the billing case and the
 * tariff type, are read through Converter.ToEntity and written through ValueWriter.Write. Loading
 * goes through CaseSumQueries, either by definition, partition and key or by the identity the
 * session Context holds for this instance.
 */
namespace Billing3
{
    using System;
    using System.Runtime.Serialization;
    using Amounts;
    using App.Billing.Claims;
    using Billing.TariffType;
    using Collections2;
    using Core.Holders;
    using Definitions;
    using Identifiers;
    using Persistence;
    using Rules2;
    using Sessions;

    [Serializable]
    public partial class CaseSum : PersistentObject
    {
        /// <summary>
        /// The parameterless constructor fixes the data name handed to PersistentObject; the
        /// protected overloads pass another data name, a definition, partition and key triple, or
        /// serialization data straight through to the base.
        /// </summary>
        public CaseSum() : base("RENVIFEN.SCHET_SLUCH_SUM")
        {
        }

        protected CaseSum(string DataName) : base(DataName)
        {
        }

        protected CaseSum(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Needed so a [Serializable] subclass can be rebuilt from SerializationInfo; it only
        /// forwards to the base.
        /// </summary>
        protected CaseSum(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The base calls this to fetch a record by key; all three arguments reach
        /// CaseSumQueries.Select unchanged.
        /// </summary>
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
        {
            return CaseSumQueries.Select(definition, partition, key);
        }

        /// <summary>
        /// Builds the query from whatever Context.GetIdentity returns for this instance, not from
        /// an explicit key.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return CaseSumQueries.Select(Context.GetIdentity(this));
        }

        /// <summary>
        /// The id and money properties have no setters: each returns the column's value object cast
        /// to its typed wrapper, and a cast throws if the column holds another type.
        /// </summary>
        public IdValue CaseSumId => (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchSumID");

        public MoneyValue Tariff => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TARIF");

        public MoneyValue SumValue => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SUMV");

        public MoneyValue SumPaid => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SUMP");

        public MoneyValue SanctionMekCode => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SANK_MEK");

        public MoneyValue SanctionMeeCode => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SANK_MEE");

        public MoneyValue SanctionEkmpCode => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SANK_EKMP");

        /// <summary>
        /// Converter.ToEntity turns the stored reference into an entity; the explicit cast throws
        /// if it is not a BillingCase.
        /// </summary>
        public BillingCase GetCaseLink()
        {
            return (BillingCase)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"));
        }

        /// <summary>
        /// Writes to the same "SchetSluch" column that GetCaseLink reads.
        /// </summary>
        public void SetCaseLink(BillingCase value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"), value);
        }

        public SchetTariffType GetTariffType()
        {
            return (SchetTariffType)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetTariffType"));
        }

        public void SetTariffType(SchetTariffType value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetTariffType"), value);
        }

        /// <summary>
        /// Runs once, before the type is first used, resolving a FieldDescriptor for each mapped
        /// column; the names passed here match the ones the accessors look up.
        /// </summary>
        static CaseSum()
        {
            caseSumIdKey = ColumnKeyProvider.GetColumn("SchetSluchSumID");
            tariffKey = ColumnKeyProvider.GetColumn("TARIF");
            sumValueKey = ColumnKeyProvider.GetColumn("SUMV");
            sumPaidKey = ColumnKeyProvider.GetColumn("SUMP");
            sanctionMekKey = ColumnKeyProvider.GetColumn("SANK_MEK");
            sanctionMeeKey = ColumnKeyProvider.GetColumn("SANK_MEE");
            sanctionEkmpKey = ColumnKeyProvider.GetColumn("SANK_EKMP");
            caseLinkKey = ColumnKeyProvider.GetColumn("SchetSluch");
            tariffTypeKey = ColumnKeyProvider.GetColumn("SchetTariffType");
        }

        public static readonly FieldDescriptor caseSumIdKey;
        public static readonly FieldDescriptor tariffKey;
        public static readonly FieldDescriptor sumValueKey;
        public static readonly FieldDescriptor sumPaidKey;
        public static readonly FieldDescriptor sanctionMekKey;
        public static readonly FieldDescriptor sanctionMeeKey;
        public static readonly FieldDescriptor sanctionEkmpKey;
        public static readonly FieldDescriptor caseLinkKey;
        public static readonly FieldDescriptor tariffTypeKey;
    }
}
