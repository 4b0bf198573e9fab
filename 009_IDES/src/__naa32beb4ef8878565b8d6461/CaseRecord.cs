using System;
using System.Runtime.Serialization;

namespace __naa32beb4ef8878565b8d6461
{
    /// <summary>
    /// An exception condition (IDES.EXCEPTION_CONDITION) as the exception holder reads it: the
    /// exception it belongs to and its filter read as an expression.
    /// </summary>
    [Serializable]
    [VCLib.Entities.EntityView("IDES.EXCEPTION_CONDITION")]
    public class CaseRecord : ExceptionConditions.ExceptionCondition
    {
        /// <summary>The reference to the exception.</summary>
        public static readonly AttributeKey c9328e41112440f38626736bdf3718c0 = new AttributeKey("Exception");
        public static readonly AttributeKey __nd5491422c5f08f7e2dbab16a = new AttributeKey("Name");
        public static readonly AttributeKey __na5447cb78e9667bff61da6c4 = new AttributeKey("Filter");


        public CaseRecord()
        {
        }

        protected CaseRecord(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CaseRecord(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The exception that the condition belongs to.</summary>
        public __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 Rule
        {
            get { return Exception()?.As<__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7>(); }
        }

        /// <summary>The filter of the condition read as an expression over the entity it is checked on.</summary>
        public AttributeKey Attribute
        {
            get { return GEst.Expression.BooleanExpression.Create(Filter().IsNull ? "" : Filter().ToString()); }
        }
    }
}
