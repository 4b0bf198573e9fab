namespace Policies
{
    // The attributes under which the insured search form reads and searches policies: the model's
    // names where it has them, the form's own names where it doesn't (those paths read nothing).
    public partial class Policy2
    {
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey IsActualField = new Columns.ColumnKey("IsActual");
        public static readonly Columns.ColumnKey SeriesField = new Columns.ColumnKey("Series");
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey TypeField = new Columns.ColumnKey("Type");
        public static readonly Columns.ColumnKey CompanyField = new Columns.ColumnKey("Company");
        public static readonly Columns.ColumnKey BlankField = new Columns.ColumnKey("Blank");
    }
}
