namespace Insurance6
{
    public partial class InsuranceCompany
    {
        /// <summary>The key column (InsuranceCompanyID).</summary>
        public static Columns.ColumnKey InsuranceCompanyIdKey => new Columns.ColumnKey(insuranceCompanyIdKey);
    }
}
