namespace Insurance6
{
    public partial class InsuranceCompany
    {
        /// <summary>The key column (InsuranceCompanyID).</summary>
        public static Columns.ColumnKey InsuranceCompanyIdKey => new Columns.ColumnKey(insuranceCompanyIdKey);
    }
}

// Attribute keys of InsuranceCompany under the names the IDES kernel fragment uses.
namespace Insurance6
{
    public partial class InsuranceCompany
    {
        /// <summary>The region of the company; the model holds no such column, so a path through it reads as none.</summary>
        public static readonly AttributeKey Region = new AttributeKey("Region");
        /// <summary>The main company the company belongs to.</summary>
        public static readonly AttributeKey Parent = new AttributeKey("MainInsuranceCompany");
    }
}
