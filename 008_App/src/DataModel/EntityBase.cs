using System;
using System.Runtime.Serialization;
using Definitions;
using Sessions;
using VCLib.Entities;
using VCSoft.VCLib.SDProcessing.EntityDataObject;
using VCSoft.VCLib.SDProcessing.ORMapping;

namespace DataModel
{
    /// <summary>
    /// Base of the history entities (*_HISTORY data names): their values reached by attribute or
    /// property name, and their creation and lookup by data name. Partial: members that the
    /// entities of other groups call on it stand in EntityBase.*.cs beside this file.
    /// </summary>
    [Serializable]
    public partial class EntityBase : Persistence.PersistentObject
    {
        private SM securityModel;

        /// <summary>A new entity of the data name that the program registered for the class.</summary>
        protected EntityBase() : base((string)null) { }
        protected EntityBase(string DataName) : base(DataName) { }
        protected EntityBase(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected EntityBase(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected EntityDefinition DataDef => Definition;

        protected EntityDefinition OD => Definition;

        /// <summary>The entity's properties by name; a reference reads as the entity it points at.</summary>
        protected EntityProperties Properties => new EntityProperties(this);

        protected ObjectMapping ORMap => new ObjectMapping(this);

        /// <summary>Security level of the entity's data.</summary>
        protected SM SecurityModel
        {
            get { return securityModel; }
            set { securityModel = value; }
        }

        /// <summary>The value object of the attribute.</summary>
        protected DataValue FindAttribute(Attributes.AttributeDefinition attribute) => Record.GetValue(attribute.Name);

        /// <summary>The entity that a reference value points at; any other value object as it is.</summary>
        protected static object BindToEntity(DataValue value) => value is ReferenceValue reference ? reference.Entity : value;

        protected static void setValue(DataValue target, object value) => target.Value = value;

        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        public static EntityData getData(string dataName, bool initialize) => Core.Holders.ObjectFactory.Create(dataName, initialize);

        public static EntityData getDataInApartment(Partition apartment, string dataName, bool initialize) =>
            Core.Holders.ContextFactory.Create(apartment, dataName, initialize);

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        public static EntityData getDataByID(string dataName, object key) => Core.Holders.SessionFactory.Load(dataName, key);

        public static EntityData getDataByIDInApartment(Partition apartment, string dataName, object key) =>
            Core.Holders.ContextSessionFactory.Load(apartment, dataName, key);
    }
}

namespace DataModel
{
    public partial class EntityBase
    {
        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        protected static VCLib.Entities.EntityData GetInstance_CallAppropriateVCLMethod(string dataName, bool initialize)
        {
            return Core.Holders.StoreLookup.Create(null, dataName, initialize);
        }

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        protected static VCLib.Entities.EntityData LockInstance_CallAppropriateVCLMethod(string dataName, object key)
        {
            return Core.Holders.StoreLookup.Load(null, dataName, key);
        }
    }
}
