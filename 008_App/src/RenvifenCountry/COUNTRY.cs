/*
 * Maps one record of the RENVIFEN.COUNTRY data set onto a persistent object that exposes the
 * country identifier, names, codes and ISO letter codes as read-only typed values. Each getter
 * reads the named column of the record returned by Accessor.GetRecord, and the static constructor
 * resolves a key for each of those same column names.
 */
namespace RenvifenCountry
{
    using System;
    using System.Runtime.Serialization;
    using Core.Holders;

    /// <summary>Страны мира.
    /// </summary>
    [Serializable()]
    public partial class Country : Persistence.PersistentObject {

        /// <summary>
        /// City.GetCountry and City.SetCountry use this type for a city's Country reference. Every
        /// new instance is bound to the RENVIFEN.COUNTRY data name.
        /// </summary>
        public Country() : base("RENVIFEN.COUNTRY") { }
        protected Country(string DataName) : base(DataName) { }
        protected Country( Definitions.EntityDefinition od, Sessions.Partition apartment , object pkValue ):base(od, apartment, pkValue) { }
        /// <summary>
        /// Restores state through the base serialization constructor.
        /// </summary>
        protected Country( SerializationInfo info, StreamingContext context ) : base(info, context) { }	

        /// <summary>
        /// Builds the key lookup through CountryQuery, passing the definition, partition and key
        /// unchanged.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) {
            return CountryQuery.Create(od, apartment, pkValue);
        }
        /// <summary>
        /// Uses the identity that Context reports for this instance, not a key supplied by the
        /// caller.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return CountryIdentityQuery.Create(Context.GetIdentity(this));
        }

        //=======   CountryID (PK)
        /// <summary>Идентификатор страны.
        /// </summary>
        public Identifiers.IdValue GetCountryId() { return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CountryID"); }
		
        //=======   Name
        /// <summary>Краткое название страны.
        /// </summary>
        public Quantities.TextValue GetName() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name"); }
		
        //=======   Code
        /// <summary>Код страны.
        /// </summary>
        public Quantities.TextValue GetCode() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code"); }
		
        //=======   Okato
        /// <summary>Код ОКАТО.
        /// </summary>
        public Quantities.TextValue GetOkato() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Okato"); }
		
        //=======   FullName
        /// <summary>Полное название страны.
        /// </summary>
        public Quantities.TextValue GetFullName() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FullName"); }
		
        //=======   Alpha2
        /// <summary>Двухбуквенный код страны по ISO.
        /// </summary>
        public Quantities.TextValue GetAlpha2() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Alpha2"); }
		
        //=======   Alpha3
        /// <summary>Трехбуквенный код страны по ISO.
        /// </summary>
        public Quantities.TextValue GetAlpha3() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Alpha3"); }
		
        #region Objects, STATIC

        /// <summary>
        /// Runs once per type before first use. Unlike City there are no reference columns or
        /// collections, so only the seven scalar column keys are resolved, each from the same name
        /// string its getter reads.
        /// </summary>
        static Country()
        {
            CountryIdKey = ColumnKeyProvider.GetColumn("CountryID");
            NameKey = ColumnKeyProvider.GetColumn("Name");
            CodeKey = ColumnKeyProvider.GetColumn("Code");
            OkatoKey = ColumnKeyProvider.GetColumn("Okato");
            FullNameKey = ColumnKeyProvider.GetColumn("FullName");
            Alpha2Key = ColumnKeyProvider.GetColumn("Alpha2");
            Alpha3Key = ColumnKeyProvider.GetColumn("Alpha3");
        }

        #endregion
    }
}
