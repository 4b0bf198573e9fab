// Keys and values of Policy2 under the names the 009_IDES reserve handler and passport check use.
namespace Policies
{
    public partial class Policy2
    {
        /// <summary>The aid applications of the policy (IDES.AID_APPLICATION).</summary>
        public static readonly AttributeKey AidApplicationKey = new AttributeKey("AidApplication");
        public static readonly AttributeKey ID = new AttributeKey("PolicyID");
        public static readonly AttributeKey ACTIVE = new AttributeKey("IsActual");
        public static readonly AttributeKey DOC_TYPE = new AttributeKey("DocumentType");
        public static readonly AttributeKey DOC_SERIE = new AttributeKey("DocumentSeries");
        public static readonly AttributeKey DOC_NUMBER = new AttributeKey("DocumentNumber");
        /// <summary>Whether the passport is in the list of invalid passports.</summary>
        public static readonly AttributeKey PASSPORT_EXPIRED = new AttributeKey("DocumentFromExpiredList");
        public static readonly AttributeKey DATE_END = new AttributeKey("ValidThrough");

        [System.NonSerialized] private IDES.Entities.EntityItems aidApplication;

        public IDES.Entities.EntityItems AidApplication
        {
            get
            {
                IDES.Entities.Authorization.ServiceClass.Register();
                return aidApplication ?? (aidApplication = new IDES.Entities.EntityItems(this, "IDES.AID_APPLICATION", "Policy"));
            }
        }

        public Flags.BoolValue PassportExpired => GetDocumentFromExpiredList();

        /// <summary>Whether the policy's number was checked (column "IsChecked").</summary>
        public Flags.BoolValue IsChecked => (Flags.BoolValue)Record.GetValue("IsChecked");
    }
}
