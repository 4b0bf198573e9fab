/*
 * Base for persisted entities such as the stead record; it adds no members of its own and each
 * constructor hands its arguments straight to PersistentObject.
 */
using System;
using Session = Sessions.Partition;


namespace Persistence
{
    /// <summary>
    /// Сущность EntityBase
    /// </summary>
    [Serializable()]
    public class EntityBase : PersistentObject
    {
        protected EntityBase(string DataName) : base(DataName)
        {
            
        }

        protected EntityBase(ObjectDefinition od, Session apartment, object pkValue) : base(od, apartment, pkValue)  {}

        protected EntityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
