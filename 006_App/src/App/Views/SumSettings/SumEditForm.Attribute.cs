// The attribute (of the entity a holding form's list has chosen) whose sums the embedded sum form edits
// (the sub-contract's program form).
namespace App.Views.SumSettings
{
    public partial class SumEditForm
    {
        public Columns.ColumnKey PropertyName { get; set; }
    }
}
