/*
 * Turns one policy print layout field's record into print objects. The Column property wraps the
 * NAME and TABLE values in a PrintColumn, and the Expression property wraps the PATH cell in a
 * PrintExpression. The table id is nested three levels deep, so callers reach it as
 * Column.Table.Source.TableID. Each read of Column or Expression builds new wrapper objects, but a
 * PrintExpression keeps the DataValue that Record.GetValue returned.
 */
using System.Runtime.Serialization;

namespace App.Forms.PolicyPrint
{
    /// <summary>
    /// A field of the policy print layout: its name, the path of the value it prints (from the table
    /// of its column), the table (its id), format, visibility, comment, alignment and template.
    /// </summary>
    public partial class PolicyPrintEntity : VCLib.Entities.EntityData
    {
        public static readonly Columns.ColumnKey NAME = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey PATH = new Columns.ColumnKey("Path");
        /// <summary>
        /// Column converts this value to an int, and a null value becomes 0, so a field with no
        /// table gives TableID 0.
        /// </summary>
        public static readonly Columns.ColumnKey TABLE = new Columns.ColumnKey("Table");
        public static readonly Columns.ColumnKey FORMAT = new Columns.ColumnKey("Format");
        public static readonly Columns.ColumnKey IS_VISIBLE = new Columns.ColumnKey("IsVisible");
        public static readonly Columns.ColumnKey COMMENT = new Columns.ColumnKey("Comment");
        public static readonly Columns.ColumnKey ALIGNMENT = new Columns.ColumnKey("Alignment");
        public static readonly Columns.ColumnKey TEMPLATE = new Columns.ColumnKey("Template");

        protected PolicyPrintEntity(string dataName) : base(dataName) { }

        protected PolicyPrintEntity(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>The column the field prints: its name, in the table of the field.</summary>
        public PrintColumn Column => new PrintColumn(System.Convert.ToString(Record.GetValue(NAME.Name).Value), System.Convert.ToInt32(Record.GetValue(TABLE.Name).Value ?? 0));

        /// <summary>The path of the printed value (PATH).</summary>
        public PrintExpression Expression => new PrintExpression(Record.GetValue(PATH.Name));

        public sealed class PrintColumn
        {
            public string Name { get; }
            public PrintTable Table { get; }

            public PrintColumn(string name, int tableID)
            {
                Name = name;
                // Each PrintColumn builds its own PrintTable, so two columns with the same table
                // id do not share one table object.
                Table = new PrintTable(tableID);
            }
        }

        public sealed class PrintTable
        {
            public PrintTable(int tableID)
            {
                Source = new PrintSource(tableID);
            }

            public PrintSource Source { get; }
        }

        public sealed class PrintSource
        {
            public int TableID { get; }

            public PrintSource(int tableID)
            {
                TableID = tableID;
            }
        }

        public sealed class PrintExpression
        {
            private readonly VCLib.Entities.DataValue cell;

            public PrintExpression(VCLib.Entities.DataValue cell)
            {
                this.cell = cell;
            }

            /// <summary>
            /// Text goes through Convert.ToString, which turns a null Value into an empty string,
            /// so a non-null cell holding null or "" also counts as empty.
            /// </summary>
            public bool IsEmpty => cell.IsNull || string.IsNullOrEmpty(Text);

            public string Text
            {
                get => System.Convert.ToString(cell.Value);
                // Assigns the string to the wrapped cell, so later reads of Text and IsEmpty on
                // this expression see the new value.
                set => cell.Value = value;
            }
        }
    }
}
