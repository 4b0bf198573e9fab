namespace App.ContractSubjectAddInfo
{
    // The column keys that the class resolves in its static constructor.
    public partial class ContractSubjAddInfo
    {
        public static readonly Columns.ColumnKey actualDateName;
        public static readonly Columns.ColumnKey contractSubjAddinfoIdName;
        public static readonly Columns.ColumnKey contractSubjectName;
        public static readonly Columns.ColumnKey contractorInfosName;
    }
}
