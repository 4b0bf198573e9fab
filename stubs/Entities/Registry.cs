// Stand-in for the vendor framework's Registry.RegisteredEntity: the catalogue of registered entities that traces point at.
// A row of the catalogue is an entity of the store like any other.
using System;
using System.Runtime.Serialization;

namespace Registry
{
    [Serializable]
    public partial class RegisteredEntity : VCLib.Entities.EntityData
    {
        public RegisteredEntity() : base("VCLib.REGISTERED_ENTITY") { }

        protected RegisteredEntity(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected RegisteredEntity(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
