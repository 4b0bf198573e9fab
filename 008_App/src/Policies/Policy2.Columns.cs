// Column keys of Policy2 that its static constructor fills (the class uses them; no file declared them).
namespace Policies
{
    public partial class Policy2
    {
        /// <summary>
        /// Each key is a static readonly Columns.ColumnKey shared by all Policy2 instances and
        /// partial files; only a field initializer or the static constructor may assign it, and
        /// outside code that reads one first triggers that constructor, so it sees the filled
        /// value.
        /// </summary>
        public static readonly Columns.ColumnKey PolicyIdColumn;
        public static readonly Columns.ColumnKey NumberColumn;
        public static readonly Columns.ColumnKey ValidThroughColumn;
        public static readonly Columns.ColumnKey IssueDateColumn;
        public static readonly Columns.ColumnKey SnilsColumn;
        public static readonly Columns.ColumnKey DocumentSeriesColumn;
        public static readonly Columns.ColumnKey DocumentNumberColumn;
        public static readonly Columns.ColumnKey DocumentDateBeginColumn;
        public static readonly Columns.ColumnKey DocumentDateEndColumn;
        public static readonly Columns.ColumnKey DocumentIssueNameColumn;
        public static readonly Columns.ColumnKey BirthPlaceColumn;
        public static readonly Columns.ColumnKey IsActualColumn;
        public static readonly Columns.ColumnKey PolicyOmsColumn;
        public static readonly Columns.ColumnKey CorpusColumn;
        public static readonly Columns.ColumnKey EmploymentDateColumn;
        public static readonly Columns.ColumnKey CehColumn;
        public static readonly Columns.ColumnKey TabColumn;
        /// <summary>
        /// DocumentFromExpiredListColumn and DocSnColumn are separate keys from
        /// DocumentSeriesColumn and DocumentNumberColumn, even though the names overlap.
        /// </summary>
        public static readonly Columns.ColumnKey DocumentFromExpiredListColumn;
        public static readonly Columns.ColumnKey DocSnColumn;
        public static readonly Columns.ColumnKey DocumentTypeColumn;
        public static readonly Columns.ColumnKey SexColumn;
        public static readonly Columns.ColumnKey EmploymentTypeColumn;
        /// <summary>
        /// Key names differ between classes: PolicyHistory has sumTypeColumn and InsurerPolicy has
        /// PolOmsColumn where this class has UsingSumTypeColumn and PolicyOmsColumn, so look a key
        /// up on its own class.
        /// </summary>
        public static readonly Columns.ColumnKey UsingSumTypeColumn;
        public static readonly Columns.ColumnKey PublicOfficialColumn;
        public static readonly Columns.ColumnKey ImportFlagsColumn;
        public static readonly Columns.ColumnKey AddressLegalColumn;
        public static readonly Columns.ColumnKey AddressRealColumn;
        public static readonly Columns.ColumnKey UsersColumn;
        public static readonly Columns.ColumnKey InsuredColumn;
        public static readonly Columns.ColumnKey PolicyCategoryColumn;
        public static readonly Columns.ColumnKey ContractSubjectUnitColumn;
        public static readonly Columns.ColumnKey ExceptionColumn;
        public static readonly Columns.ColumnKey ContractorColumn;
        public static readonly Columns.ColumnKey NationalityOksmColumn;
        /// <summary>
        /// From here on the keys have plural or collection-like names, but they share the same
        /// ColumnKey type as the single-value keys above, so the type does not tell them apart.
        /// </summary>
        public static readonly Columns.ColumnKey BaselineExaminationColumn;
        public static readonly Columns.ColumnKey ContactsColumn;
        public static readonly Columns.ColumnKey BillingRecordsColumn;
        public static readonly Columns.ColumnKey PolicyLinkContractProgramsColumn;
        public static readonly Columns.ColumnKey DirectionsColumn;
        public static readonly Columns.ColumnKey PersonalSumProgramsColumn;
        public static readonly Columns.ColumnKey PersonalContractsColumn;
        public static readonly Columns.ColumnKey InsurerPoliciesColumn;
        public static readonly Columns.ColumnKey DocumentColumn;
        /// <summary>
        /// Every field here needs a value from the static constructor; a field left unassigned
        /// keeps its default value for the life of the process.
        /// </summary>
        public static readonly Columns.ColumnKey SchetSluchsColumn;
    }
}
