// Column keys of WarrantyProgramPolicyCategoryService that its static constructor fills (the class uses them; no file declared them).
namespace WarrantyProgramPolicies
{
    public partial class WarrantyProgramPolicyCategoryService
    {
        public static readonly Columns.ColumnKey WarrantyProgramPolicyCategoryServiceIdKey;
        public static readonly Columns.ColumnKey WarrantyProgramServiceKey;
        public static readonly Columns.ColumnKey PolicyCategoryKey;
    }
}
