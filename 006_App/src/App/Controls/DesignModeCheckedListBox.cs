/*
 * Owner-draws the rows of a checked list box. Each row shows its item's text, and the single item
 * whose key matches a stored Guid is drawn in highlight colors. When a check on the control
 * succeeds, each row shows a fixed text in place of item data.
 */
using System;

namespace App.Controls
{
    public class DesignModeCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        /// <summary>
        /// Holds the key to highlight. It is set through SetItemGuid and compared against each
        /// item's key while drawing.
        /// </summary>
        private System.Guid itemGuid;

        public global::System.Guid GetItemGuid()
        {
            return this.itemGuid;
        }

        public void SetItemGuid(global::System.Guid value)
        {
            this.itemGuid = value;
        }

        protected override void OnDrawItem(
          global::System.Windows.Forms.DrawItemEventArgs e)
        {
            // Runs for every row before either branch.
            global::DataLayer.Singleton071.loj(this, e);
            if (global::DataLayer.kk.fwq(this))
            {
                e.Graphics.DrawString("             Режим дизайна..", e.Font, System.Drawing.SystemBrushes.ControlText, global::DataLayer.ace.d767652bc0074b2c9af707f4efda7e05(e.Bounds), System.Drawing.StringFormat.GenericDefault);
            }
            else
            {
                try
                {
                    global::ListItem item = (global::ListItem)this.Items[e.Index];
                    // The item's key may be null through the ?. operator before conversion to a
                    // Guid. Only a match takes the highlight colors.
                    if (Identifiers.IdValue.ToGuid(global::DataLayer.bsz.llu(global::DataLayer.bsy.lls(item))?.Key) == this.itemGuid)
                    {
                        // Both branches start 15 pixels right of the row's left edge and shrink
                        // the width by 15, so the fill still ends at the right edge: with X=0 and
                        // Width=200, it covers 15 to 200.
                        e.Graphics.FillRectangle(global::DataLayer.il.fri(System.Drawing.SystemColors.Highlight), e.Bounds.X + 15, e.Bounds.Y, e.Bounds.Width - 15, e.Bounds.Height);
                        e.Graphics.DrawString(System.Convert.ToString(global::DataLayer.btm.lmy(global::DataLayer.btl.lmu(item))), e.Font, System.Drawing.SystemBrushes.HighlightText, e.Bounds.X + 15, e.Bounds.Y, System.Drawing.StringFormat.GenericDefault);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Window, e.Bounds.X + 15, e.Bounds.Y, e.Bounds.Width - 15, e.Bounds.Height);
                        e.Graphics.DrawString(System.Convert.ToString(global::DataLayer.btm.lmy(global::DataLayer.btl.lmu(item))), e.Font, System.Drawing.SystemBrushes.WindowText, e.Bounds.X + 15, e.Bounds.Y, System.Drawing.StringFormat.GenericDefault);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
