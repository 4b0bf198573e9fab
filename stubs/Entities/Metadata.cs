// Stand-in for the vendor framework's Metadata.EntityType: the catalogue of entity types (rows naming an entity of the model) that records point at.
// A row of the catalogue is an entity of the store like any other.
using System;
using System.Runtime.Serialization;

namespace Metadata
{
    [Serializable]
    public partial class EntityType : VCLib.Entities.EntityData
    {
        public EntityType() : base("VCLib.ENTITY_TYPE") { }

        protected EntityType(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected EntityType(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
