namespace InsuranceCompanies
{
    /// <summary>The attributes of a user (IDES.USERS) that name the insurance company and the LPU the user works for.</summary>
    public static class GinsInsuranceCompanyREC
    {
        public static readonly Columns.ColumnKey InsuranceCompany = new Columns.ColumnKey("InsuranceCompany");

        public static readonly Columns.ColumnKey InsuranceCompanyLPU = new Columns.ColumnKey("Lpu");
    }
}
