/*
 * Subscribes each new box's own key-down, key-press and mouse-down events to its Edit handlers, so
 * every instance handles them from construction on.
 */
namespace Ides.Ui.Editing
{
    public partial class EditableNumBox
    {
        private bool isEditing;

        public EditableNumBox()
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditKeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditKeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EditMouseDown);
        }
    }
}
