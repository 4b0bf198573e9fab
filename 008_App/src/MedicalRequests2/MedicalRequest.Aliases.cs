// Keys of a medical request under the names the 009_IDES medical act handlers give them.
namespace MedicalRequests2
{
    public partial class MedicalRequest
    {
        public static readonly AttributeKey Registers = new AttributeKey("MedicalExpertiseSchets");
        public static readonly AttributeKey Statuses = new AttributeKey("MedicalRequestSchets");
        /// <summary>The clinic the request is made to.</summary>
        public static readonly AttributeKey Owner = new AttributeKey("Lpu");
        public static readonly AttributeKey MainActs = new AttributeKey("MainMedicalActs");
        public static readonly AttributeKey Cases = new AttributeKey("MedicalRequestItems");
        /// <summary>The request's expertise schets (IDES.MEDICAL_REQUEST_SCHET).</summary>
        public static readonly AttributeKey ItemsKey = new AttributeKey("MedicalRequestSchets");
        public static readonly VCLib.Common.QueryParameter ItemsPath = new VCLib.Common.QueryParameter(ItemsKey);

        [System.NonSerialized]
        private string uid;

        /// <summary>The clinic the request is made to (Lpu).</summary>
        public App.Lpus.Lpu2 Patient
        {
            get { return (App.Lpus.Lpu2)VCLib.Entities.EntityGraph.Reference(this, "Lpu"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "Lpu", value); }
        }

        /// <summary>The request's expertise schets (IDES.MEDICAL_REQUEST_SCHET).</summary>
        public VCLib.Entities.LinkedCollection Items => new VCLib.Entities.LinkedCollection(this, "MedicalRequestSchets");

        public Dates.DateValue RequestDate => Date;
        public Dates.DateValue PeriodStart => DateStart;
        public Dates.DateValue PeriodEnd => DateEnd;

        /// <summary>The entity type the request is (RequestType).</summary>
        public Identifiers.IdValue Kind => (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RequestType");

        /// <summary>The request's Guid: the one given it, else the Guid of its key.</summary>
        public string Uid
        {
            get { return uid ?? Identifiers.IdValue.ToGuid(Key).ToString(); }
            set { uid = value; }
        }
    }
}
