using System;
using System.Runtime.Serialization;

namespace MedicalRequestProcesses
{
    /// <summary>A medical expertise (IDES.MEDICAL_EXPERTISE) as the forming of its medical requests reads it.</summary>
    [Serializable]
    public class RequestPackage : MedicalExpertiseModels.MedicalExpertise2
    {
        /// <summary>The expertise's schets (IDES.MEDICAL_EXPERTISE_SCHET).</summary>
        public static readonly AttributeKey ExpertiseCasesKey = new AttributeKey("MedicalExpertiseSchets");
        public static readonly AttributeKey MedicalRequestsKey = new AttributeKey("MedicalRequests");

        public RequestPackage()
        {
        }

        protected RequestPackage(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected RequestPackage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>An item of a medical request (IDES.MEDICAL_REQUEST_SCHET): the expertise schet the request takes.</summary>
    [Serializable]
    public class MedicalRequestItem : Claims.MedicalRequestSchet
    {
        public static readonly AttributeKey ExpertiseCaseKey = new AttributeKey("MedicalExpertiseSchet");

        public MedicalRequestItem()
        {
        }

        protected MedicalRequestItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected MedicalRequestItem(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
