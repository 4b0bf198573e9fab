/*
 * Maps one record of the RENVIFEN.PERIOD_DATA data set: a period given by begin and end dates, a
 * count, category and type codes, and a reference to a political district. The scalar values have
 * read-only typed getters over the record from Accessor.GetRecord. The district is the only
 * settable column, and its getter turns it into an entity through Converter.ToEntity. The static
 * constructor resolves one key for each column name the accessors use.
 */
namespace RenvifenPeriodData
{
    using System;
    using System.Runtime.Serialization;
    using Core.Holders;

    /// <summary>Данные периода.
    /// </summary>
    [Serializable()]
    public partial class PeriodData : Persistence.PersistentObject {

        /// <summary>
        /// Every new instance is bound to the RENVIFEN.PERIOD_DATA data name. Unlike City there is
        /// no static loader, so instances come from this constructor or from the protected ones.
        /// </summary>
        public PeriodData() : base("RENVIFEN.PERIOD_DATA") { }
        protected PeriodData(string DataName) : base(DataName) { }
        protected PeriodData( Definitions.EntityDefinition od, Sessions.Partition apartment , object pkValue ):base(od, apartment, pkValue) { }
        protected PeriodData( SerializationInfo info, StreamingContext context ) : base(info, context) { }	

        /// <summary>
        /// Passes the definition, partition and key unchanged to PeriodDataQuery.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) {
            return PeriodDataQuery.Create(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds the query from the identity that Context holds for this instance.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return PeriodDataIdentityQuery.Create(Context.GetIdentity(this));
        }

        //  PeriodDataID (PK)   object - Идентификатор периода данных.
        public Identifiers.IdValue GetPeriodDataId() { return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PeriodDataID"); }
		

        //  BeginDate   object - Начальная дата периода данных.
        public Dates.DateValue GetBeginDate() { return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "BeginDate"); }
		

        //  EndDate   object - Конечная дата периода данных.
        public Dates.DateValue GetEndDate() { return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EndDate"); }
		

        //  CountData   object - Количество.
        public Identifiers2.IdValue GetCountData() { return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CountData"); }
		

        //  PeriodDataCategory   object - Категория данных периода.
        public ActCatalog.CodeValue GetPeriodDataCategory() { return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PeriodDataCategory"); }
		

        //  PeriodDataType   object - Тип данных периода.
        public ActCatalog.CodeValue GetPeriodDataType() { return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PeriodDataType"); }
		

        //  PoliticalDistrict  
        public Geo.PoliticalDistricts.PoliticalDistrict GetPoliticalDistrict() { return (Geo.PoliticalDistricts.PoliticalDistrict)Core.Holders.Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PoliticalDistrict")); }
        /// <summary>
        /// Writes through ValueWriter into the holder for the PoliticalDistrict column, the same
        /// column the getter above reads and converts.
        /// </summary>
        public void SetPoliticalDistrict(Geo.PoliticalDistricts.PoliticalDistrict value) { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PoliticalDistrict"), value); }

        #region Objects, STATIC

        /// <summary>
        /// Runs once before first use of the type and resolves a key for each of the seven column
        /// names. These names must match the strings the accessors read, including "PeriodDataID"
        /// with its casing.
        /// </summary>
        static PeriodData()
        {
            PeriodDataIdKey = ColumnKeyProvider.GetColumn("PeriodDataID");
            BeginDateKey = ColumnKeyProvider.GetColumn("BeginDate");
            EndDateKey = ColumnKeyProvider.GetColumn("EndDate");
            CountDataKey = ColumnKeyProvider.GetColumn("CountData");
            PeriodDataCategoryKey = ColumnKeyProvider.GetColumn("PeriodDataCategory");
            PeriodDataTypeKey = ColumnKeyProvider.GetColumn("PeriodDataType");
            PoliticalDistrictKey = ColumnKeyProvider.GetColumn("PoliticalDistrict");
        }

        #endregion
    }
}
