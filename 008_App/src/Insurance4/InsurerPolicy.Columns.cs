// Column keys of InsurerPolicy that its static constructor fills (the class uses them; no file declared them).
namespace Insurance4
{
    public partial class InsurerPolicy
    {
        /// <summary>
        /// Each key is a static readonly Columns.ColumnKey shared by all InsurerPolicy instances
        /// and partial files; only a field initializer or the static constructor may assign it, and
        /// code outside the class that reads one first triggers that constructor.
        /// </summary>
        public static readonly Columns.ColumnKey InsurerPolicyIdColumn;
        public static readonly Columns.ColumnKey ValidThroughColumn;
        public static readonly Columns.ColumnKey SnilsColumn;
        public static readonly Columns.ColumnKey InnColumn;
        public static readonly Columns.ColumnKey DocumentSeriesColumn;
        public static readonly Columns.ColumnKey DocumentNumberColumn;
        public static readonly Columns.ColumnKey DocumentDateBeginColumn;
        public static readonly Columns.ColumnKey DocumentDateEndColumn;
        public static readonly Columns.ColumnKey DocumentIssueNameColumn;
        public static readonly Columns.ColumnKey BirthPlaceColumn;
        /// <summary>
        /// Short names such as PolOms, Korp, Ceh and Tab are kept as they stand; the column each
        /// key holds is set by the static constructor, not by the name.
        /// </summary>
        public static readonly Columns.ColumnKey PolOmsColumn;
        public static readonly Columns.ColumnKey KorpColumn;
        public static readonly Columns.ColumnKey EmploymentDateColumn;
        public static readonly Columns.ColumnKey CehColumn;
        public static readonly Columns.ColumnKey TabColumn;
        public static readonly Columns.ColumnKey ErrorColumn;
        public static readonly Columns.ColumnKey NZapColumn;
        public static readonly Columns.ColumnKey CountryTextColumn;
        public static readonly Columns.ColumnKey RegionTextColumn;
        public static readonly Columns.ColumnKey LastNameColumn;
        public static readonly Columns.ColumnKey FirstNameColumn;
        public static readonly Columns.ColumnKey PatronymicColumn;
        public static readonly Columns.ColumnKey BirthdayColumn;
        /// <summary>
        /// These fields have no initializers and get their values in the static constructor, so the
        /// order of declaration in this file does not affect what each key holds.
        /// </summary>
        public static readonly Columns.ColumnKey PolicyIndexColumn;
        public static readonly Columns.ColumnKey StreetTypeColumn;
        public static readonly Columns.ColumnKey AddrObjectGuidColumn;
        public static readonly Columns.ColumnKey DocumentTypeColumn;
        public static readonly Columns.ColumnKey SexColumn;
        public static readonly Columns.ColumnKey VidRabColumn;
        public static readonly Columns.ColumnKey PolicyStateColumn;
        public static readonly Columns.ColumnKey PublicOfficialColumn;
        public static readonly Columns.ColumnKey AddressLegalColumn;
        public static readonly Columns.ColumnKey InsuredColumn;
        public static readonly Columns.ColumnKey ContractSubjectUnitColumn;
        /// <summary>
        /// Because the fields are readonly, callers cannot swap a key at run time; changing a key
        /// means changing the static constructor.
        /// </summary>
        public static readonly Columns.ColumnKey InsuredPolicyTranColumn;
        public static readonly Columns.ColumnKey TestedUsersColumn;
        public static readonly Columns.ColumnKey AcceptedUserColumn;
        public static readonly Columns.ColumnKey ContractorColumn;
        public static readonly Columns.ColumnKey PolicyCategoryColumn;
        public static readonly Columns.ColumnKey PolicyColumn;
        /// <summary>
        /// A key added here keeps its default value until the static constructor assigns it, so
        /// each new field needs a matching assignment there.
        /// </summary>
        public static readonly Columns.ColumnKey NationalityOksmColumn;
    }
}
