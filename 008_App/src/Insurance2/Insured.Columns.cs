// Column keys of Insured that its static constructor fills (the class uses them; no file declared them).
namespace Insurance2
{
    public partial class Insured
    {
        public static readonly Columns.ColumnKey insuredIdField;
        public static readonly Columns.ColumnKey firstNameField;
        public static readonly Columns.ColumnKey lastNameField;
        public static readonly Columns.ColumnKey patronymicField;
        public static readonly Columns.ColumnKey birthdayField;
        public static readonly Columns.ColumnKey codeField;
        public static readonly Columns.ColumnKey fioField;
        public static readonly Columns.ColumnKey innField;
        public static readonly Columns.ColumnKey sexField;
        public static readonly Columns.ColumnKey lastPolicyField;
        public static readonly Columns.ColumnKey policysField;
        public static readonly Columns.ColumnKey insurerPolicysField;
    }
}
