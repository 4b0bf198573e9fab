/*
 * Declares MedicalAct's column keys as static readonly ColumnKey fields, shared by every instance
 * and partial file; only a field initializer or the static constructor can assign them, and
 * outside code that reads one first runs that constructor.
 */
namespace MedicalActs2
{
    // The column keys that the class resolves in its static constructor.
    public partial class MedicalAct
    {
        public static readonly Columns.ColumnKey ActSumColumn;
        public static readonly Columns.ColumnKey ActTypeColumn;
        public static readonly Columns.ColumnKey AdditionalNumberColumn;
        public static readonly Columns.ColumnKey DateConfirmColumn;
        public static readonly Columns.ColumnKey DateOfPayColumn;
        public static readonly Columns.ColumnKey DatePostColumn;
        public static readonly Columns.ColumnKey ExpertiseDateColumn;
        public static readonly Columns.ColumnKey ExpertiseTypeColumn;
        public static readonly Columns.ColumnKey IsArchiveColumn;
        public static readonly Columns.ColumnKey IsConfirmColumn;
        public static readonly Columns.ColumnKey ItemsCountColumn;
        public static readonly Columns.ColumnKey MainMedicalActColumn;
        public static readonly Columns.ColumnKey MedicalActIdColumn;
        /// <summary>
        /// MedicalActSumColumn and ActSumColumn are separate keys with the same type, so using one
        /// in place of the other compiles silently.
        /// </summary>
        public static readonly Columns.ColumnKey MedicalActSumColumn;
        public static readonly Columns.ColumnKey MedicalErrorsColumn;
        public static readonly Columns.ColumnKey MedicalRequestColumn;
        public static readonly Columns.ColumnKey MedicalRequestItemsColumn;
        /// <summary>
        /// The three MedicalRequestItems keys are distinct fields; the suffixes EKMP and MEE are
        /// kept as they stand.
        /// </summary>
        public static readonly Columns.ColumnKey MedicalRequestItemsEKMPColumn;
        public static readonly Columns.ColumnKey MedicalRequestItemsMEEColumn;
        public static readonly Columns.ColumnKey NumberColumn;
        public static readonly Columns.ColumnKey SchetColumn;
        public static readonly Columns.ColumnKey UsersColumn;
    }
}
