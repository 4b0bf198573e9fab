using System;
using System.Runtime.Serialization;

namespace d03f4c9931df40caa200c88dd580bc21
{
    /// <summary>A medical expertise item (IDES.MEDICAL_EXPERTISE_ITEM) as the taking of a medical expertise item reads it.</summary>
    [Serializable]
    [VCLib.Entities.EntityView("IDES.MEDICAL_EXPERTISE_ITEM")]
    public class ExpertiseItem : Billing.Expertise.Item.MedicalExpertiseItem
    {
        /// <summary>The case the item is about.</summary>
        public static readonly AttributeKey CaseKey = new AttributeKey("SchetSluch");
        public static readonly AttributeKey ErrorsKey = new AttributeKey("MedicalExpertiseErrors");
        public static readonly AttributeKey SchetKey = new AttributeKey("MedicalExpertiseSchet");

        public ExpertiseItem()
        {
        }

        protected ExpertiseItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected ExpertiseItem(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
