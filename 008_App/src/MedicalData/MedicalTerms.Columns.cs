namespace MedicalData
{
    // The column keys that the class resolves in its static constructor.
    public partial class MedicalTerms
    {
        public static readonly Columns.ColumnKey c51345e5b2934daf9e9efac411392503;
        public static readonly Columns.ColumnKey da7de652a480400f920420c4d88a80ae;
        public static readonly Columns.ColumnKey diq;
        public static readonly Columns.ColumnKey dir;
    }
}
