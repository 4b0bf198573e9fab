/*
 * Numeric box with the same Editing property and navigation-key contract as EditableNumBox. It
 * adds a SelectOnFocus option and reports heights 4 pixels above PreferredHeight. Focusing it can
 * select all of its text.
 */
using System;
using System.Windows.Forms;

namespace Ides.Ui.Selection
{
    public partial class SelectableNumBox : f2026d046b3a4eaaa46a1e9c031cd6d7.__n9750aa7a1846107f148a905e, __n6f7d9824ed8d4cbd71a88570.__nb20a87820eb4f1182f29bccc
    {
        /// <summary>
        /// The DefaultValue attribute tells the designer that false is the default value.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool SelectOnFocus
        {
            get
            {
                return selectOnFocus;
            }
            set
            {
                selectOnFocus = value;
            }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            // The Singleton106 call runs first. Then, if afc.hzn returns true for this box, the
            // whole text from 0 to its length is selected.
            DataLayer.Singleton106.hkv(this, e);
            if (DataLayer.afc.hzn(this))
            {
                this.Select(0, DataLayer.AnchorSide.gld(this.Text));
            }
        }

        public bool Editing
        {
            get
            {
                return isEditing;
            }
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

        public int GetMinimumHeight()
        {
            // For a PreferredHeight of 20, this returns 24.
            return this.PreferredHeight + 4;
        }

        public int GetPreferredHeight()
        {
            return this.PreferredHeight + 4;
        }

        /// <summary>
        /// Unlike EditableNumBox, Delete and Up are never kept here. Left is kept only while
        /// editing with a selection or the caret past 0. Right is kept only while editing unless
        /// the caret is at the end with nothing selected. For "42" with the caret at 2, Left gives
        /// true and Right gives false.
        /// </summary>
        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (this.Focused)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.End:
                    case System.Windows.Forms.Keys.Home:
                        return isEditing;
                    case System.Windows.Forms.Keys.Left:
                        if (isEditing)
                        {
                            if (this.SelectionLength != 0 || this.SelectionStart != 0)
                            {
                                return true;
                            }
                        }
                        break;
                    case System.Windows.Forms.Keys.Right:
                        if (isEditing)
                        {
                            if (this.SelectionLength != 0 || this.SelectionStart != DataLayer.AnchorSide.gld(this.Text))
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }

        public void Prepare()
        {

        }
    }
}
