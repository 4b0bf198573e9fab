/*
 * Maps one record of the RENVIFEN.CITY data set onto a persistent object with read-only typed
 * column getters, entity references to country, region and rajon, and two child collections. Every
 * accessor fetches the current record through Accessor.GetRecord and reads a column by name
 * through ModelHolder, so each name string must match the one resolved in the static constructor.
 * Instances come from the parameterless constructor or from the static loaders, which choose a
 * factory by whether a partition is given.
 */
namespace RenvifenCity
{
    using System;
    using System.Runtime.Serialization;
    using Core.Holders;

    /// <summary>Населенные пункты.
    /// </summary>
    [Serializable()]
    public partial class City : Persistence.PersistentObject {

        /// <summary>
        /// The data name passed here is the same literal that LoadCity and LoadCityByKey use. If
        /// one is changed without the others, new objects and loaded objects refer to different
        /// data sets.
        /// </summary>
        public City() : base("RENVIFEN.CITY") { }
        protected City(string DataName) : base(DataName) { }
        /// <summary>
        /// Takes the same definition, partition and key that CreateQuery accepts.
        /// </summary>
        protected City( Definitions.EntityDefinition od, Sessions.Partition apartment , object pkValue ):base(od, apartment, pkValue) { }
        /// <summary>
        /// Restores state through the base serialization constructor, so a City can be rebuilt from
        /// SerializationInfo.
        /// </summary>
        protected City( SerializationInfo info, StreamingContext context ) : base(info, context) { }	

        /// <summary>
        /// Sends the lookup by definition, partition and key to CityQuery, so loading uses the
        /// City-specific query.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) {
            return CityQuery.Create(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds the query from the identity that Context holds for this instance rather than from
        /// a key passed by the caller.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return CityIdentityQuery.Create(Context.GetIdentity(this));
        }

        //=======   CityID (PK)
        /// <summary>Идентификатор города.
        /// </summary>
        public Identifiers.IdValue GetCityId() { return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CityID"); }
		
        //=======   Name
        /// <summary>Название.
        /// </summary>
        public Quantities.TextValue GetName() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name"); }
		
        //=======   Code
        /// <summary>Код.
        /// </summary>
        public Quantities.TextValue GetCode() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code"); }
		
        //=======   Okato
        /// <summary>Код ОКАТО.
        /// </summary>
        public Quantities.TextValue GetOkato() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Okato"); }
		
        //=======   CityType
        /// <summary>Тип населенного пункта.
        /// </summary>
        public Quantities.TextValue GetCityType() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CityType"); }
		
        //=======   ZIPCode
        /// <summary>Почтовый индекс.
        /// </summary>
        public Quantities.TextValue GetZipCode() { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ZIPCode"); }
		
        //  Status   object - Статус адресного объекта.
        public Identifiers2.IdValue GetStatus() { return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Status"); }
		
        //  AddrObjectID   object - Идентификатор адресного объекта.
        public b4346174ed8b4285a75ffc64e76fd730.AddrObjectIdValue GetAddrObjectId() { return (b4346174ed8b4285a75ffc64e76fd730.AddrObjectIdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AddrObjectID"); }
		
        //  ActualStatus   object - Признак актуальности.
        public ActCatalog.CodeValue GetActualStatus() { return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActualStatus"); }
		

        //  Country  
        public RenvifenCountry.Country GetCountry() { return (RenvifenCountry.Country)Core.Holders.Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Country")); }
        /// <summary>
        /// Only the three reference columns have setters; the scalar columns above are read-only
        /// here. The value goes through ValueWriter into the holder returned for the Country
        /// column, not into a field.
        /// </summary>
        public void SetCountry(RenvifenCountry.Country value) { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Country"), value); }

        //  Region  
        public Addressing.Regions.RegionEntity GetRegion() { return (Addressing.Regions.RegionEntity)Core.Holders.Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Region")); }
        public void SetRegion(Addressing.Regions.RegionEntity value) { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Region"), value); }

        //  Rajon  
        public Geo.Rajons.Rajon GetRajon() { return (Geo.Rajons.Rajon)Core.Holders.Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Rajon")); }
        public void SetRajon(Geo.Rajons.Rajon value) { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Rajon"), value); }

        //  Streets   ObjectCollectionProperty
        public Acts.ObjectList GetStreets() { return (Acts.ObjectList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Streets"); }
        //  PoliticalDistricts   ObjectCollectionProperty
        public Acts.ObjectList GetPoliticalDistricts() { return (Acts.ObjectList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PoliticalDistricts"); }

        /// <summary>
        /// With no partition the instance comes from ObjectFactory, otherwise from ContextFactory
        /// for that partition. iterateChildren is passed through unchanged and defaults to true.
        /// </summary>
        public static City LoadCity(bool iterateChildren = true, Sessions.Partition apartment = null) {
            if (apartment == null) return (City)ObjectFactory.GetInstance("RENVIFEN.CITY",  iterateChildren);
            return (City)ContextFactory.GetInstance(apartment, "RENVIFEN.CITY",  iterateChildren);
        }
        /// <summary>
        /// Branches the same way as LoadCity: a null partition uses SessionFactory, otherwise
        /// ContextSessionFactory for that partition. pkValue is passed on as given.
        /// </summary>
        public static City LoadCityByKey(object pkValue, Sessions.Partition apartment = null) {
            if (apartment == null) return (City)SessionFactory.GetInstanceByKey("RENVIFEN.CITY", pkValue);
            return (City)ContextSessionFactory.GetInstanceByKey(apartment, "RENVIFEN.CITY", pkValue);
        }
        /// <summary>
        /// Attribute container 
        /// </summary>
        /// <param name="how">
        /// What Attribute container (SerializableModel used by parser wizard)
        /// </param>
        public override b99438ccb4d24f9fa9e06ee8a1abfd69.AttributeSet GetRequiredAttributes(a3169876081748a99e817335213d3c27.AttributeRequest how)
        {
            b99438ccb4d24f9fa9e06ee8a1abfd69.AttributeSet attributes = AttributeSetFactory.Create();

            // Only a SerializableModel request gets attributes. Any other request, including null,
            // returns the empty set created above, because the is test is false for null.
            if(how is Models.SerializableModel)
            {
                // The order is Rajon, Region, AddrObjectID. Country and the other mapped columns
                // are not added.
                AttributeSetHelper.AddAttribute(attributes, RajonKey);
                AttributeSetHelper.AddAttribute(attributes, RegionKey);
                AttributeSetHelper.AddAttribute(attributes, AddrObjectIdKey);
            }

            return attributes;
        }
        #region Objects, STATIC

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the keys
        /// read by GetRequiredAttributes are already set when it runs. Each key is resolved from
        /// the same column name string the accessors use, with the casing kept, as in "ZIPCode".
        /// </summary>
        static City()
        {
            CityIdKey = ColumnKeyProvider.GetColumn("CityID");
            NameKey = ColumnKeyProvider.GetColumn("Name");
            CodeKey = ColumnKeyProvider.GetColumn("Code");
            OkatoKey = ColumnKeyProvider.GetColumn("Okato");
            CityTypeKey = ColumnKeyProvider.GetColumn("CityType");
            ZipCodeKey = ColumnKeyProvider.GetColumn("ZIPCode");
            StatusKey = ColumnKeyProvider.GetColumn("Status");
            AddrObjectIdKey = ColumnKeyProvider.GetColumn("AddrObjectID");
            ActualStatusKey = ColumnKeyProvider.GetColumn("ActualStatus");
            CountryKey = ColumnKeyProvider.GetColumn("Country");
            RegionKey = ColumnKeyProvider.GetColumn("Region");
            RajonKey = ColumnKeyProvider.GetColumn("Rajon");
            StreetsKey = ColumnKeyProvider.GetColumn("Streets");
            PoliticalDistrictsKey = ColumnKeyProvider.GetColumn("PoliticalDistricts");
        }

        #endregion
    }
}
