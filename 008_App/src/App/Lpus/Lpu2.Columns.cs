// Column keys of Lpu2 that its static constructor fills (the class uses them; no file declared them).
namespace App.Lpus
{
    public partial class Lpu2
    {
        /// <summary>
        /// These keys are static readonly without initializers, so each is null until the static
        /// constructor assigns it, and nothing outside a static initializer or constructor of Lpu2
        /// can change it afterwards.
        /// </summary>
        public static readonly Columns.ColumnKey LpuIdColumn;
        /// <summary>
        /// CodeColumn and NameColumn share their names with MedicalService's keys but are separate
        /// fields of Lpu2, so qualify them by class when both types are in scope.
        /// </summary>
        public static readonly Columns.ColumnKey CodeColumn;
        public static readonly Columns.ColumnKey NameColumn;
        public static readonly Columns.ColumnKey ShortNameColumn;
        /// <summary>
        /// The spelling Adress is part of the member name, and callers must use it exactly as
        /// written.
        /// </summary>
        public static readonly Columns.ColumnKey AdressColumn;
        public static readonly Columns.ColumnKey LicenseDateBeginColumn;
        public static readonly Columns.ColumnKey LicenseDateEndColumn;
        public static readonly Columns.ColumnKey ChiefNameColumn;
        public static readonly Columns.ColumnKey ChiefLastNameColumn;
        public static readonly Columns.ColumnKey ChiefPatronymicColumn;
        public static readonly Columns.ColumnKey ChiefShortNameColumn;
        public static readonly Columns.ColumnKey ChiefPositionColumn;
        public static readonly Columns.ColumnKey ServiceTypeColumn;
        public static readonly Columns.ColumnKey LpuTypeColumn;
        public static readonly Columns.ColumnKey RajonColumn;
        public static readonly Columns.ColumnKey LpuGroupColumn;
        public static readonly Columns.ColumnKey ActualLpuPriceColumn;
        public static readonly Columns.ColumnKey RegionColumn;
        public static readonly Columns.ColumnKey DepartmentsColumn;
        public static readonly Columns.ColumnKey LpuDoctorsColumn;
        public static readonly Columns.ColumnKey LpuPricesColumn;
        public static readonly Columns.ColumnKey LpuContractsColumn;
        public static readonly Columns.ColumnKey OldLpuCodesColumn;
        public static readonly Columns.ColumnKey LpuNursesColumn;
    }
}
