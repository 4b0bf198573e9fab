// Attribute keys and values of Policy2 under the names the IDES policy service uses.
namespace Policies
{
    public partial class Policy2
    {
        public static readonly AttributeKey NumberKey = new AttributeKey("Number");
        public static readonly AttributeKey IssueDateKey = new AttributeKey("IssueDate");
        public static readonly AttributeKey CreatedKey = new AttributeKey("Created");
        public static readonly AttributeKey PersonKey = new AttributeKey("Insured");
        public static readonly AttributeKey IdKey = new AttributeKey("PolicyID");
        /// <summary>The date the insured left work; the model holds no such column, so it reads as none.</summary>
        public static readonly AttributeKey DismissalDateKey = new AttributeKey("DismissalDate");
        /// <summary>The department (цех) the insured works in.</summary>
        public static readonly AttributeKey DepartmentKey = new AttributeKey("CEH");
        public static readonly AttributeKey TabKey = new AttributeKey("Tab");
        public static readonly AttributeKey SeriesKey = new AttributeKey("DocumentSeries");
        public static readonly AttributeKey DocumentNumberKey = new AttributeKey("DocumentNumber");
        public static readonly AttributeKey IssuedByKey = new AttributeKey("DocumentIssueName");
        public static readonly AttributeKey HireDateKey = new AttributeKey("EmploymentDate");
        /// <summary>The address the insured lives at.</summary>
        public static readonly AttributeKey AddressKey = new AttributeKey("AddressReal");
        /// <summary>The category (profile) of the policy.</summary>
        public static readonly AttributeKey TableColumnsKey = new AttributeKey("PolicyCategory");
        public static readonly AttributeKey ContractLinkKey = new AttributeKey("ContractSubjectUnit");
        /// <summary>The programs of the policy with their sums.</summary>
        public static readonly AttributeKey ServicesKey = new AttributeKey("PolicyLinkContractPrograms");
        public static readonly AttributeKey RelationKey = new AttributeKey("ContractSubjectUnit");

        public Insurance2.Insured Person => GetInsured();
        public Quantities.TextValue PolicyNumber => GetNumber();
        public App.Policies.PolicyCategory Registration => GetPolicyCategory();
        public Quantities.TextValue Department => GetCeh();
        public object DocumentType => GetValue(new AttributeKey("DocumentType"));
        public Quantities.TextValue Series => GetDocumentSeries();
        public Quantities.TextValue DocumentNumber => GetDocumentNumber();
        public Quantities.TextValue IssuedBy => GetDocumentIssueName();
        public App.ContractSubjects.ContractSubjectUnit Contract => GetContractSubjectUnit();
        /// <summary>The insured whose record the policy is kept under.</summary>
        public Insurance2.Insured Account => GetInsured();
        public Acts.RecordCollection Services => GetPolicyLinkContractPrograms();
        public object DismissalDate => GetValue(DismissalDateKey);
        public object Gender => GetValue(new AttributeKey("Sex"));
        public object HireDate => GetValue(HireDateKey);
    }
}

namespace Policies
{
    public partial class Policy2
    {
        public static readonly AttributeKey Number = NumberKey;
        public static readonly AttributeKey Insured = PersonKey;
        /// <summary>The settings of the policy's contract unit.</summary>
        public static readonly AttributeKey Settings = ContractLinkKey;
        public static readonly AttributeKey BeginDate = IssueDateKey;

        /// <summary>How the policy's program is chosen (UsingSumType); 1 chooses the program linked to the service first.</summary>
        public int? ProgramSelection => System.Convert.ToInt32(GetValue(new AttributeKey("UsingSumType")) ?? 0);
    }
}

// Keys of Policy2 under the names the 009_IDES expertise checks use (what a load brings along).
namespace Policies
{
    public partial class Policy2
    {
        /// <summary>The insured person the policy is held by.</summary>
        public static readonly AttributeKey Holder = new AttributeKey("Insured");
        /// <summary>The contractor that insures the policy holder.</summary>
        public static readonly AttributeKey Insurer = new AttributeKey("Contractor");
    }
}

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
