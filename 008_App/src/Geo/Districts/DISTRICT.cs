using System;
using VCLib.Entities;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using Quantities;
using ActCatalog;
using AddressKeys;
using Attributes;
using Requests;
using Models;
using Core.Holders;

namespace Geo.Districts
{
    /// <summary>
    /// Represents the Okrug entity
    /// </summary>
    [Serializable]
    public partial class District : PersistentObject
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public District() : base("RENVIFEN.DISTRICT") { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DataName">The data name</param>
        protected District(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="definition">Entity definition</param>
        /// <param name="apartment">Data partition</param>
        /// <param name="pkValue">Primary key value</param>
        protected District(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected District(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Resolves each column key once per type, before any static member is first used, so the
        /// query code reuses the same key objects instead of looking names up again. The strings
        /// must match the column names the indexers below read.
        /// </summary>
        static District()
        {
            DistrictIdKey = ColumnKeyProvider.GetColumn("DistrictID");
            NameKey = ColumnKeyProvider.GetColumn("Name");
            CodeKey = ColumnKeyProvider.GetColumn("Code");
            OkatoKey = ColumnKeyProvider.GetColumn("Okato");
            DistrictTypeKey = ColumnKeyProvider.GetColumn("DistrictType");
            AddrObjectIdKey = ColumnKeyProvider.GetColumn("AddrObjectID");
            ActualStatusKey = ColumnKeyProvider.GetColumn("ActualStatus");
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
            // this instance, so the rows follow whatever definition the caller passes.
            return EntityPropertyList.CreateEntityPropertyList(definition, da, dataName);
        }

        /// <summary>
        /// Creates a staing table to bulk-update/insert records
        /// </summary>
        /// <returns>Staging properties</returns>
        protected override QueryResult CreateIdentityQuery()
        {
            // The staging table is built from this instance, so its columns come from this
            // record's definition.
            return StagingTableProperties.CreateStagingProperties(this);
        }

        /// <summary>
        /// Represents the DistrictId property
        /// </summary>
        public IdValue DistrictId
        {
            // Read-only: the key has no setter and is read through the indexer. The cast throws if
            // the column holds a value of another type.
            get { return (IdValue)this["DistrictID"]; }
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
        public TextValue Code
        {
            get { return (TextValue)this["Code"]; }
        }
        /// <summary>
        /// Represents the Okato property
        /// </summary>
        public TextValue Okato
        {
            get { return (TextValue)this["Okato"]; }
        }
        /// <summary>
        /// Represents the DistrictType property
        /// </summary>
        public TextValue DistrictType
        {
            get { return (TextValue)this["DistrictType"]; }
        }
        /// <summary>
        /// Represents the AddrObjectId property
        /// </summary>
        public AddrObjectIdValue AddrObjectId
        {
            // The indexer key "AddrObjectID" must match the name used for AddrObjectIdKey in the
            // static constructor.
            get { return (AddrObjectIdValue)this["AddrObjectID"]; }
        }
        /// <summary>
        /// Represents the ActualStatus property
        /// </summary>
        public CodeValue ActualStatus
        {
            get { return (CodeValue)this["ActualStatus"]; }
        }
        /// <summary>
        /// Represents the City property
        /// </summary>
        public RenvifenCity.City City
        {
            // Unlike the scalar columns, the parent city goes through InternalGetValue and
            // InternalSetValue, which is how it can be assigned.
            get { return (RenvifenCity.City)this.InternalGetValue("City"); }
            set { this.InternalSetValue("City", value); }
        }

        /// <summary>
        /// Gets a new instance by optionally setting it to a default record
        /// </summary>
        /// <param name="setDefault">Set as default</param>
        /// <param name="partition">The partition</param>
        /// <returns>A new instance</returns>
        public static District Fetch(bool setDefault = true, Partition partition = null)
        {
            // A null partition selects the factory overload without one; any other partition is
            // passed on explicitly.
            if (partition == null)
                return (District)EntityFactory.Create("RENVIFEN.DISTRICT", setDefault);
            else
                return (District)EntityFactory.Create(partition, "RENVIFEN.DISTRICT", setDefault);
        }

        /// <summary>
        /// Gets an instance by locating it by primary key
        /// </summary>
        /// <param name="pkValue">Primary key value</param>
        /// <param name="partition">The partition where to search for the instance</param>
        /// <returns>An instance or null</returns>
        public static District Fetch(object pkValue, Partition partition = null)
        {
            // The same partition rule applies when loading by key. The documented result for a key
            // that is not found is null, so callers should check it.
            if (partition == null)
                return (District)EntityFactory.Create("RENVIFEN.DISTRICT", pkValue);
            else
                return (District)EntityFactory.Create(partition, "RENVIFEN.DISTRICT", pkValue);
        }

        /// <summary>
        /// Gets the attributes required to query the entity
        /// </summary>
        /// <param name="exp">Request the attributes are collected for</param>
        /// <returns>Element requirement attributes</returns>
        public override AttributeSet GetRequiredAttributes(AttributeRequest exp)
        {
            // The set starts empty and stays empty for every request that is not a
            // SerializableModel.
            AttributeSet er = new AttributeSet();
            // Serializable models also need the city link and the address-object reference,
            // presumably so the parent key and address reference go along with the record.
            if (exp is SerializableModel)
            {
                er.AddExpression(CityKey);
                er.AddExpression(AddrObjectIdKey);
            }
            return er;
        }
    }
}
