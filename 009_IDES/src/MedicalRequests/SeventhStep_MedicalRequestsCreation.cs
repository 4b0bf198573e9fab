using System;
using System.Data;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.Entities;

namespace MedicalRequests
{
    /// <summary>
    /// A medical expertise (IDES.MEDICAL_EXPERTISE) as the forming of its medical requests reads it:
    /// its expertise schets (the records requests are formed for) and its requests.
    /// </summary>
    [Serializable]
    [EntityView("IDES.MEDICAL_EXPERTISE")]
    public class SeventhStep_MedicalRequestsCreation : MedicalExpertiseModels.MedicalExpertise2
    {
        public static readonly QueryParameter ExpertiseRecordsPath = new QueryParameter(new AttributeKey("MedicalExpertiseSchets"));
        public static readonly QueryParameter MedicalRequestsPath = new QueryParameter(new AttributeKey("MedicalRequests"));

        public SeventhStep_MedicalRequestsCreation()
        {
        }

        protected SeventhStep_MedicalRequestsCreation(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SeventhStep_MedicalRequestsCreation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>What the load brings along.</summary>
        public SqlQuery Query { get; set; }

        /// <summary>Reads the stored expertise again (the store reads what Query names when it is used).</summary>
        public void Load(bool deep, bool forUpdate, IsolationLevel isolation)
        {
            ReadAgain();
        }

        /// <summary>The expertise's medical requests.</summary>
        public LinkedCollection MedicalRequests => new LinkedCollection(this, "MedicalRequests");

        /// <summary>The expertise's schets, the records requests are formed for.</summary>
        public LinkedCollection ExpertiseRecords => new LinkedCollection(this, "MedicalExpertiseSchets");

        /// <summary>Saves the expertise with what was added to it or changed through it.</summary>
        public void AcceptChanges()
        {
            EntityGraph.SaveChanges(this);
        }
    }

    /// <summary>An item of a medical request (IDES.MEDICAL_REQUEST_SCHET): the expertise schet the request takes.</summary>
    [Serializable]
    [EntityView("IDES.MEDICAL_REQUEST_SCHET")]
    public class MedicalRequestItem : Claims.MedicalRequestSchet
    {
        public static readonly QueryParameter ExpertiseRecordPath = new QueryParameter(new AttributeKey("MedicalExpertiseSchet"));

        public MedicalRequestItem()
        {
        }

        protected MedicalRequestItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected MedicalRequestItem(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Billing.Expertise.Schet.MedicalExpertiseSchet ExpertiseRecord
        {
            get { return (Billing.Expertise.Schet.MedicalExpertiseSchet)EntityGraph.Reference(this, "MedicalExpertiseSchet"); }
            set { EntityGraph.SetReference(this, "MedicalExpertiseSchet", value); }
        }
    }

    /// <summary>What an expertise schet's request is formed from: the year and month of its schet and the clinic (the party the request goes to).</summary>
    public sealed class RequestHeader
    {
        public static readonly QueryParameter PatientPath = new QueryParameter(new AttributeKey(new AttributeKey("Schet"), new AttributeKey("Lpu")));
        public static readonly QueryParameter DetailsPath = new QueryParameter(new AttributeKey("Schet"));
        public static readonly QueryParameter ResultsPath = new QueryParameter(new AttributeKey("MedicalExpertiseItems"));

        private readonly Billing2.Invoice schet;

        public RequestHeader(Billing.Expertise.Schet.MedicalExpertiseSchet record)
        {
            schet = (Billing2.Invoice)EntityGraph.Reference(record, "Schet")
                ?? throw new InvalidOperationException(string.Format("The expertise schet {0} has no schet", record.Key));
        }

        public object Year => schet.Year.Value;

        public object Month => schet.Month.Value;

        /// <summary>The clinic of the schet.</summary>
        public Patient Patient => ((App.Lpus.Lpu2)EntityGraph.Reference(schet, "Lpu"))?.As<Patient>();
    }

    /// <summary>The clinic (IDES.LPU) a medical request goes to.</summary>
    [Serializable]
    public class Patient : App.Lpus.Lpu2
    {
        public static readonly QueryParameter DetailsPath = new QueryParameter(new AttributeKey("Name"));

        public Patient()
        {
        }

        protected Patient(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected Patient(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>Keys of a request's state (what a load brings along).</summary>
    public static class RequestState
    {
        public static readonly QueryParameter StatePath = new QueryParameter(new AttributeKey("State"));
    }
}
