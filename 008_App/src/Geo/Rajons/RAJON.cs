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
using Addressing.Regions;
using Core.Holders;

namespace Geo.Rajons
{
    /// <summary>
    /// Represents the Raion entity
    /// </summary>
    [Serializable]
    public partial class Rajon : PersistentObject
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public Rajon() : base("RENVIFEN.RAJON") { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DataName">The data name</param>
        protected Rajon(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="definition">Entity definition</param>
        /// <param name="apartment">Data partition</param>
        /// <param name="pkValue">Primary key value</param>
        protected Rajon(EntityDefinition definition, Partition apartment, object pkValue) : base(definition, apartment, pkValue) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected Rajon(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Resolves each column key once per type. The parent link is "Region" here, not "City",
        /// and the names must match the indexer names below.
        /// </summary>
        static Rajon()
        {
            RajonIdKey = ColumnKeyProvider.GetColumn("RajonID");
            NameKey = ColumnKeyProvider.GetColumn("Name");
            CodeKey = ColumnKeyProvider.GetColumn("Code");
            OkatoKey = ColumnKeyProvider.GetColumn("Okato");
            AddrObjectIdKey = ColumnKeyProvider.GetColumn("AddrObjectID");
            ActualStatusKey = ColumnKeyProvider.GetColumn("ActualStatus");
            RegionKey = ColumnKeyProvider.GetColumn("Region");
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
        /// Represents the RajonId property
        /// </summary>
        public IdValue RajonId
        {
            // Read-only key, read through the indexer. The cast throws if the column holds another
            // type.
            get { return (IdValue)this["RajonID"]; }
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
        /// Represents the AddrObjectId property
        /// </summary>
        public AddrObjectIdValue AddrObjectId
        {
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
        /// Represents the Region property
        /// </summary>
        public RegionEntity Region
        {
            // The parent here is a RegionEntity rather than a city, reached through
            // InternalGetValue and InternalSetValue.
            get { return (RegionEntity)this.InternalGetValue("Region"); }
            set { this.InternalSetValue("Region", value); }
        }

        /// <summary>
        /// Gets a new instance by optionally setting it to a default record
        /// </summary>
        /// <param name="setDefault">Set as default</param>
        /// <param name="partition">The partition</param>
        /// <returns>A new instance</returns>
        public static Rajon Fetch(bool setDefault = true, Partition partition = null)
        {
            // A null partition selects the factory overload without one.
            if (partition == null)
                return (Rajon)EntityFactory.Create("RENVIFEN.RAJON", setDefault);
            else
                return (Rajon)EntityFactory.Create(partition, "RENVIFEN.RAJON", setDefault);
        }

        /// <summary>
        /// Gets an instance by locating it by primary key
        /// </summary>
        /// <param name="pkValue">Primary key value</param>
        /// <param name="partition">The partition where to search for the instance</param>
        /// <returns>An instance or null</returns>
        public static Rajon Fetch(object pkValue, Partition partition = null)
        {
            // The documented result for a key that is not found is null.
            if (partition == null)
                return (Rajon)EntityFactory.Create("RENVIFEN.RAJON", pkValue);
            else
                return (Rajon)EntityFactory.Create(partition, "RENVIFEN.RAJON", pkValue);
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
            // The "as" check with a null test behaves like the "is" check in District: it is true
            // only for a non-null SerializableModel.
            if ((exp as SerializableModel) != null)
            {
                // Serializable models also need the region link and the address-object reference.
                er.AddExpression(RegionKey);
                er.AddExpression(AddrObjectIdKey);
            }
            return er;
        }
    }
}
