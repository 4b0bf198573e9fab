namespace Insurance2
{
    // The attributes under which the insured search form binds and searches: the model's names where
    // it has them, the form's own names where it doesn't (those paths read nothing).
    public partial class Insured
    {
        public static readonly Columns.ColumnKey FullNameField = new Columns.ColumnKey("FIO");
        public static readonly Columns.ColumnKey BirthDateField = new Columns.ColumnKey("Birthday");
        public static readonly Columns.ColumnKey FamilyField = new Columns.ColumnKey("LastName");
        public static readonly Columns.ColumnKey NameField = new Columns.ColumnKey("FirstName");
        public static readonly Columns.ColumnKey PatronymicField = new Columns.ColumnKey("Patronymic");
        public static readonly Columns.ColumnKey PoliciesField = new Columns.ColumnKey("Policys");
        public static readonly Columns.ColumnKey PolicyField = new Columns.ColumnKey("Policy");
        public static readonly Columns.ColumnKey InsurerField = new Columns.ColumnKey("Insurer");
    }
}
