// Column keys of MedicalAct that its static constructor fills (the class uses them; no file declared them).
namespace Clinic.Medical
{
    public partial class MedicalAct
    {
        /// <summary>
        /// None of these static keys has an initializer, so each is null until the static
        /// constructor sets it, and readonly bars any assignment outside static initialization.
        /// </summary>
        public static readonly Columns.ColumnKey mainMedicalActIdKey;
        public static readonly Columns.ColumnKey numberKey;
        public static readonly Columns.ColumnKey isConfirmKey;
        public static readonly Columns.ColumnKey datePostKey;
        public static readonly Columns.ColumnKey dateConfirmKey;
        public static readonly Columns.ColumnKey dateOfPayKey;
        public static readonly Columns.ColumnKey isArchiveKey;
        public static readonly Columns.ColumnKey expertiseDateKey;
        public static readonly Columns.ColumnKey additionalNumberKey;
        public static readonly Columns.ColumnKey actTypeKey;
        public static readonly Columns.ColumnKey medicalRequestKey;
        public static readonly Columns.ColumnKey expertiseTypeKey;
        public static readonly Columns.ColumnKey medicalActsKey;
        /// <summary>
        /// itemsCountKey, actSumKey, medicalRequestItemsKey and medicalErrorsKey share their names
        /// with the per-instance fields below, which belong to each act rather than to the type.
        /// </summary>
        public static readonly Columns.ColumnKey itemsCountKey;
        public static readonly Columns.ColumnKey actSumKey;
        public static readonly Columns.ColumnKey medicalRequestItemsKey;
        public static readonly Columns.ColumnKey medicalErrorsKey;

        // Calculated values cached by ComputeFieldValue for later requests.
        private Acts.EntityList medicalRequestItems;
        /// <summary>
        /// Starts null, like medicalRequestItems, until a value is stored for this instance.
        /// </summary>
        private Acts.EntityList medicalErrors;
        /// <summary>
        /// Starts at 0, as itemsCount does, which is the same value a computed zero would leave.
        /// </summary>
        private decimal actSum;
        private int itemsCount;
    }
}
