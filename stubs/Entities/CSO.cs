// Stand-in for the vendor framework's entity schemes (CSO.EntScheme): the catalogue of the entities
// of the model (such as the entity whose rows a criteria group checks) that records point at. A row
// of the catalogue is an entity of the store like any other.
using System;
using System.Runtime.Serialization;

namespace CSO
{
    [Serializable]
    public partial class EntScheme : VCLib.Entities.EntityData
    {
        public EntScheme() : base("VCLib.ENT_SCHEME") { }

        protected EntScheme(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected EntScheme(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
