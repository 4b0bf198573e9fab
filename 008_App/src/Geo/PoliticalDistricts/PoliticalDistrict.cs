using System;
using VCLib.Entities;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Quantities;
using AddressKeys;
using Core.Holders;

namespace Geo.PoliticalDistricts
{
    /// <summary>
    /// Represents the political district entity
    /// </summary>
    [Serializable]
    public partial class PoliticalDistrict : PersistentObject
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public PoliticalDistrict() : base("RENVIFEN.POLITICAL_DISTRICT") { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DataName">The data name</param>
        protected PoliticalDistrict(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="definition">Entity definition</param>
        /// <param name="apartment">Data partition</param>
        /// <param name="pkValue">Primary key value</param>
        protected PoliticalDistrict(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected PoliticalDistrict(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Resolves each column key once per type. The names must match the indexer names below.
        /// Unlike District and Rajon, this type has no Okato or ActualStatus key.
        /// </summary>
        static PoliticalDistrict()
        {
            PoliticalDistrictIdKey = ColumnKeyProvider.GetColumn("PoliticalDistrictID");
            NameKey = ColumnKeyProvider.GetColumn("Name");
            CodeKey = ColumnKeyProvider.GetColumn("Code");
            AddrObjectIdKey = ColumnKeyProvider.GetColumn("AddrObjectID");
            CityKey = ColumnKeyProvider.GetColumn("City");
        }

        /// <summary>
        /// Builds a properties table used in GetEntityProperty methods
        /// </summary>
        /// <param name="definition">Entity definition</param>
        /// <param name="da">Data partition</param>
        /// <param name="dataName">Data name</param>
        /// <returns>Properties</returns>
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition da, object dataName)
        {
            // Builds the property table from the definition and partition it receives, not from
            // this instance.
            return EntityPropertyList.CreateEntityPropertyList(definition, da, dataName);
        }

        /// <summary>
        /// Creates a staing table to bulk-update/insert records
        /// </summary>
        /// <returns>Staging properties</returns>
        protected override QueryResult CreateIdentityQuery()
        {
            // The staging table is built from this instance's own definition.
            return StagingTableProperties.CreateStagingProperties(this);
        }

        /// <summary>
        /// Represents the PoliticalDistrictId property
        /// </summary>
        public Identifiers.IdValue PoliticalDistrictId
        {
            // This is Identifiers.IdValue, while Code below is Identifiers2.IdValue. The two share
            // a name but are separate types, so a value of one cannot be cast to the other.
            get { return (Identifiers.IdValue)this["PoliticalDistrictID"]; }
        }
        /// <summary>
        /// Represents the Name property
        /// </summary>
        public TextValue Name
        {
            get { return (TextValue)this["Name"]; }
        }
        /// <summary>
        /// Represents the Code property
        /// </summary>
        public Identifiers2.IdValue Code
        {
            // Code here is an Identifiers2.IdValue, not a TextValue as it is on District and
            // Rajon.
            get { return (Identifiers2.IdValue)this["Code"]; }
        }
        /// <summary>
        /// Represents the AddrObjectId property
        /// </summary>
        public AddrObjectIdValue AddrObjectId
        {
            get { return (AddrObjectIdValue)this["AddrObjectID"]; }
        }
        /// <summary>
        /// Represents the City property
        /// </summary>
        public RenvifenCity.City City
        {
            // The parent city goes through InternalGetValue and InternalSetValue, so it is the
            // only settable property here.
            get { return (RenvifenCity.City)this.InternalGetValue("City"); }
            set { this.InternalSetValue("City", value); }
        }

        /// <summary>
        /// Gets a new instance by optionally setting it to a default record
        /// </summary>
        /// <param name="setDefault">Set as default</param>
        /// <param name="partition">The partition</param>
        /// <returns>A new instance</returns>
        public static PoliticalDistrict Fetch(bool setDefault = true, Partition partition = null)
        {
            // A null partition selects the factory overload without one.
            if (partition == null)
                return (PoliticalDistrict)EntityFactory.Create("RENVIFEN.POLITICAL_DISTRICT", setDefault);
            else
                return (PoliticalDistrict)EntityFactory.Create(partition, "RENVIFEN.POLITICAL_DISTRICT", setDefault);
        }

        /// <summary>
        /// Gets an instance by locating it by primary key
        /// </summary>
        /// <param name="pkValue">Primary key value</param>
        /// <param name="partition">The partition where to search for the instance</param>
        /// <returns>An instance or null</returns>
        public static PoliticalDistrict Fetch(object pkValue, Partition partition = null)
        {
            // The documented result for a key that is not found is null.
            if (partition == null)
                return (PoliticalDistrict)EntityFactory.Create("RENVIFEN.POLITICAL_DISTRICT", pkValue);
            else
                return (PoliticalDistrict)EntityFactory.Create(partition, "RENVIFEN.POLITICAL_DISTRICT", pkValue);
        }
    }
}
