using System;
using System.Runtime.Serialization;

namespace faf64a1ea75e4fc1b21fadb4f15c127f
{
    /// <summary>An expertise error (IDES.EXPERTISE_ERROR) as the taking of a medical expertise item reads it.</summary>
    [Serializable]
    [VCLib.Entities.EntityView("IDES.EXPERTISE_ERROR")]
    public class ColumnKey : ExpertiseErrors.ExpertiseError
    {
        public static readonly AttributeKey CodeKey = new AttributeKey("Code");

        public ColumnKey()
        {
        }

        protected ColumnKey(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected ColumnKey(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
