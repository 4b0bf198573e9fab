// Stand-in for the vendor framework's ChangeKinds.ChangeKind: the catalogue of change kinds (insert, update, delete) that history rows point at.
// A row of the catalogue is an entity of the store like any other.
using System;
using System.Runtime.Serialization;

namespace ChangeKinds
{
    [Serializable]
    public partial class ChangeKind : VCLib.Entities.EntityData
    {
        public ChangeKind() : base("VCLib.CHANGE_KIND") { }

        protected ChangeKind(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected ChangeKind(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
