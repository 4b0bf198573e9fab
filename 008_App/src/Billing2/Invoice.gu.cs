// Keys and values of Invoice under the names the 009_IDES save hook and schet holder use.
namespace Billing2
{
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey StatusColumn = new Columns.ColumnKey("Status");
        /// <summary>The status the check of the persons leaves (the invoice's status).</summary>
        public static readonly Columns.ColumnKey ClearCodeFromCheckPersColumn = new Columns.ColumnKey("Status");

        /// <summary>The key of the invoice.</summary>
        public object dStamp => Key;

        public object ClearCodeFromCheckPers
        {
            get { return Record.GetValue("Status").Value; }
            set { Record.GetValue("Status").Value = value; }
        }
    }
}
