/*
 * Declares MedicalService's column keys with no initializers, so each is null until the static
 * constructor assigns it. CodeColumn and NameColumn here are distinct fields from the Lpu2 keys of
 * the same names.
 */
namespace App.MedicalServices
{
    // The column keys that the class resolves in its static constructor.
    public partial class MedicalService
    {
        public static readonly Columns.ColumnKey CodeColumn;
        public static readonly Columns.ColumnKey LpuContractorServicesColumn;
        public static readonly Columns.ColumnKey LpuServicesColumn;
        public static readonly Columns.ColumnKey MedicalServiceGroupColumn;
        public static readonly Columns.ColumnKey MedicalServiceIdColumn;
        public static readonly Columns.ColumnKey NameColumn;
        public static readonly Columns.ColumnKey SpecificationColumn;
        public static readonly Columns.ColumnKey WarrantyProgramServicesColumn;
    }
}
