/*
 * Serves as the common base for these persistent entities and adds no behavior: its three
 * protected constructors forward a data name, a definition-partition-key triple, or serialization
 * data to EntityData.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.Entities;
using Attributes;
using VCLib.Entities.Interactions;
using VCLib.Entities.SpecialData;
using Definitions;
using Sessions;

namespace Persistence
{
    [Serializable]
    public class PersistentObject : EntityData
    {
        protected PersistentObject(string DataName) : base(DataName) { }
        protected PersistentObject(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PersistentObject(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
