namespace Billing4
{
    // The names under which the act's card (ActItems.ActItemForm, the act as an ActItem) reads a schet act.
    public partial class SchetAct
    {
        /// <summary>The act's number.</summary>
        public static readonly Columns.ColumnKey Code = new Columns.ColumnKey("Number");
        /// <summary>The act's total cost.</summary>
        public static readonly Columns.ColumnKey Value = new Columns.ColumnKey("TotalCost");
        /// <summary>The sum the act pays out.</summary>
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("PayOut");
    }
}

namespace Billing4
{
    /// <summary>The attribute of a schet act that names its schet, as the schet register's summary form loads it.</summary>
    public partial class SchetAct
    {
        public static readonly Columns.ColumnKey SchetColumn = new Columns.ColumnKey("Schet");
    }
}
