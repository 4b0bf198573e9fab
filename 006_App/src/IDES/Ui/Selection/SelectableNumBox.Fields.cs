/*
 * Holds two per-instance flags, both false until something sets them.
 */
namespace Ides.Ui.Selection
{
    public partial class SelectableNumBox
    {
        private bool selectOnFocus;
        private bool isEditing;
    }
}
