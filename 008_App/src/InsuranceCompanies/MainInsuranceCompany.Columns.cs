// Column keys of MainInsuranceCompany that its static constructor fills (the class uses them; no file declared them).
namespace InsuranceCompanies
{
    public partial class MainInsuranceCompany
    {
        public static readonly Columns.ColumnKey MainInsuranceCompanyIdKey;
        public static readonly Columns.ColumnKey CodeKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey FullNameKey;
        public static readonly Columns.ColumnKey InsuranceCompaniesKey;
    }
}
