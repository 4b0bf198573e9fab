/*
 * Numeric box used as an in-place editor. It tracks whether the user has started editing and uses
 * that state to decide which navigation keys it keeps. The key and mouse handlers only ever set
 * isEditing to true; only the Editing setter can clear it.
 */
using System;
using System.Windows.Forms;

namespace Ides.Ui.Editing
{
    public partial class EditableNumBox : GEst.UI.DbcNumBox, __n6f7d9824ed8d4cbd71a88570.__nb20a87820eb4f1182f29bccc
    {
        private void EditKeyDown(object sender, System.Windows.Forms.KeyEventArgs args)
        {
            System.Windows.Forms.Keys key = args.KeyCode;
            // Of the keys seen in KeyDown, only Back and Delete switch the box into editing.
            if (key == System.Windows.Forms.Keys.Back || key == System.Windows.Forms.Keys.Delete)
            {
                isEditing = true;
            }
        }

        private void EditKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs args)
        {
            try
            {
                isEditing = true;
            }
            catch (System.Exception ex)
            {
                DataLayer.PriorityLevel.fse(ex);
            }
        }

        private void EditMouseDown(object sender, System.Windows.Forms.MouseEventArgs args)
        {
            try
            {
                isEditing = true;
            }
            catch (System.Exception ex)
            {
                DataLayer.PriorityLevel.fse(ex);
            }
        }

        public bool Editing
        {
            get
            {
                return isEditing;
            }
            // Only on the change from not editing to editing, the whole text is selected from 0 to
            // its length, so "125" becomes fully selected. Setting false, or setting true while
            // already editing, leaves the selection alone.
            set
            {
                if (!isEditing)
                {
                    if (value)
                    {
                        this.SelectionStart = 0;
                        this.SelectionLength = DataLayer.AnchorSide.gld(this.Text);
                    }
                }
                isEditing = value;
            }
        }


        /// <summary>
        /// Both heights equal PreferredHeight with no padding. SelectableNumBox adds 4.
        /// </summary>
        public int GetMinimumHeight()
        {
            return this.PreferredHeight;
        }

        public int GetPreferredHeight()
        {
            return this.PreferredHeight;
        }

        /// <summary>
        /// Returns false whenever the box is not focused. Up and any unlisted key give false,
        /// Delete gives true, and Home and End follow isEditing. While editing with the caret at 0
        /// and no selection, Left gives false. Right gives true while editing unless the caret is
        /// at the end with nothing selected.
        /// </summary>
        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (this.Focused)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.Up:
                        break;
                    case System.Windows.Forms.Keys.End:
                    case System.Windows.Forms.Keys.Home:
                        return isEditing;
                    case System.Windows.Forms.Keys.Left:
                        if (!isEditing || (this.SelectionLength == 0 && this.SelectionStart == 0))
                        {
                            return false;
                        }
                        return true;
                    case System.Windows.Forms.Keys.Right:
                        if (isEditing && (this.SelectionLength != 0 || this.SelectionStart != DataLayer.AnchorSide.gld(this.Text)))
                        {
                            return true;
                        }
                        return false;
                    case System.Windows.Forms.Keys.Delete:
                        return true;
                }
            }
            return false;
        }

        public void Prepare()
        {

        }

        public void RefreshEditing()
        {
            // Passes this box with EventArgs.Empty to Singleton106.
            DataLayer.Singleton106.hkr(this, EventArgs.Empty);
        }
    }
}
