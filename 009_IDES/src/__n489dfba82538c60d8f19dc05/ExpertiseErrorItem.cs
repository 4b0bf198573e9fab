using System;
using System.Runtime.Serialization;

namespace __n489dfba82538c60d8f19dc05
{
    /// <summary>An error of a medical expertise item (IDES.MEDICAL_EXPERTISE_ERROR) as the taking of a medical expertise item reads it.</summary>
    [Serializable]
    [VCLib.Entities.EntityView("IDES.MEDICAL_EXPERTISE_ERROR")]
    public class ExpertiseErrorItem : MedicalExpertiseErrorModels.MedicalExpertiseError
    {
        public static readonly AttributeKey ErrorTypeKey = new AttributeKey("ExpertiseError");
        public static readonly AttributeKey DetailsKey = new AttributeKey("Descr");

        public ExpertiseErrorItem()
        {
        }

        protected ExpertiseErrorItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected ExpertiseErrorItem(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
