namespace WarrantyProgramServices
{
    // The column keys that the class resolves in its static constructor.
    public partial class WarrantyProgramService
    {
        public static readonly Columns.ColumnKey DateBeginField;
        public static readonly Columns.ColumnKey DateEndField;
        public static readonly Columns.ColumnKey MedicalServiceField;
        public static readonly Columns.ColumnKey PolicyCategoryServicesField;
        public static readonly Columns.ColumnKey WarrantyProgramField;
        public static readonly Columns.ColumnKey WarrantyProgramServiceIdField;
    }
}
