using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace __nf5f300cc95dad94d0c48134e
{
    /// <summary>
    /// An exception (IDES.EXCEPTION) as the exception holder reads it: the entity it applies to
    /// and its conditions.
    /// </summary>
    [Serializable]
    [VCLib.Entities.EntityView("IDES.EXCEPTION")]
    public class __n1974ea27596bcc4b5b43bed7 : Exceptions.ExceptionRecord
    {
        public static readonly AttributeKey cfec5f4442fe4f6cafccd3ff54f78fc4 = new AttributeKey("EntityString");
        /// <summary>The conditions of the exception.</summary>
        public static readonly AttributeKey __ndac996536783fd36af916a5c = new AttributeKey("ExceptionConditions");
        public static readonly AttributeKey __n4e48f8f8bf025303f78041a0 = new AttributeKey("SwitchOption");


        public __n1974ea27596bcc4b5b43bed7()
        {
        }

        protected __n1974ea27596bcc4b5b43bed7(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected __n1974ea27596bcc4b5b43bed7(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The entity that the exception applies to (its data name is TypeName).</summary>
        public EntityName Entity
        {
            get { return new EntityName(EntityString().IsNull ? null : EntityString().ToString()); }
        }

        /// <summary>The conditions of the exception, as exception conditions.</summary>
        public List<__naa32beb4ef8878565b8d6461.CaseRecord> Conditions
        {
            get { return ExceptionConditions().Items.Select(c => c.As<__naa32beb4ef8878565b8d6461.CaseRecord>()).ToList(); }
        }

        /// <summary>The data name of an entity.</summary>
        public sealed class EntityName
        {
            public string TypeName { get; }

            public EntityName(string typeName)
            {
                TypeName = typeName;
            }

            public override string ToString() => TypeName;
        }
    }
}
