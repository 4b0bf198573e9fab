// Column keys of MedicalRequestItem that its static constructor fills (the class uses them; no file declared them).
namespace Billing
{
    public partial class MedicalRequestItem
    {
        /// <summary>
        /// These keys are static readonly and uninitialized, so each is null until the static
        /// constructor assigns it. Only a static initializer or constructor of MedicalRequestItem
        /// can assign them.
        /// </summary>
        public static readonly Columns.ColumnKey MedicalRequestItemIdKey;
        /// <summary>
        /// Most keys come in Mee and Ekmp pairs: cost, flag, description, act and cost apply. When
        /// adding or renaming one of a pair, keep the other in step.
        /// </summary>
        public static readonly Columns.ColumnKey MeeCostKey;
        public static readonly Columns.ColumnKey EkmpCostKey;
        public static readonly Columns.ColumnKey IsMeeKey;
        public static readonly Columns.ColumnKey IsEkmpKey;
        public static readonly Columns.ColumnKey MeeDescriptionKey;
        public static readonly Columns.ColumnKey EkmpDescriptionKey;
        public static readonly Columns.ColumnKey FineSumKey;
        public static readonly Columns.ColumnKey SmoFineSumKey;
        public static readonly Columns.ColumnKey CommentKey;
        public static readonly Columns.ColumnKey FineTypeKey;
        public static readonly Columns.ColumnKey MedicalRequestKey;
        public static readonly Columns.ColumnKey SchetSluchKey;
        public static readonly Columns.ColumnKey LpuDoctorKey;
        public static readonly Columns.ColumnKey MedicalActMeeKey;
        public static readonly Columns.ColumnKey MedicalActEkmpKey;
        public static readonly Columns.ColumnKey ExpertKey;
        public static readonly Columns.ColumnKey MedicalDescriptionKey;
        public static readonly Columns.ColumnKey MedicalErrorsKey;
        /// <summary>
        /// MedicalRequestSubitemsKey and MedicalRequestSubitemKey below differ only by the final s,
        /// and both are declared, so pick the one meant.
        /// </summary>
        public static readonly Columns.ColumnKey MedicalRequestSubitemsKey;
        public static readonly Columns.ColumnKey MeeCostApplyKey;
        public static readonly Columns.ColumnKey EkmpCostApplyKey;
        public static readonly Columns.ColumnKey MedicalRequestSubitemKey;
    }
}
