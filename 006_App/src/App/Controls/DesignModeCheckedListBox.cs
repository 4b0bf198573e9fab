using System;

namespace App.Controls
{
    /// <summary>
    /// Checked list whose items are drawn by OnDrawItem, which shows a design-mode caption or
    /// highlights the item matching the stored identifier.
    /// </summary>
    public class DesignModeCheckedListBox : System.Windows.Forms.CheckedListBox
    {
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
            global::DataLayer.Singleton071.loj(this, e);
            if (global::DataLayer.kk.fwq(this))
            {
                // In the designer every item slot shows the same fixed caption instead of item
                // data.
                global::DataLayer.Singleton038.dba935a218664cbebd83580beb6e0ec8(global::DataLayer.buh.lol(e), "             Режим дизайна..", global::DataLayer.bui.fa5992c1e4c54d23a61b7b97dbf5208b(e), global::DataLayer.adg.cc9ac453aca047d9817d5f4a250d5c98(), global::DataLayer.ace.d767652bc0074b2c9af707f4efda7e05(global::DataLayer.buj.loo(e)), global::DataLayer.avk.jkk());
            }
            else
            {
                // Any exception while drawing an item is swallowed by the empty catch, so a bad
                // item is left undrawn instead of failing the paint.
                try
                {
                    // The cast throws for items that are not ListItem, and the catch below
                    // swallows it.
                    global::ListItem item = (global::ListItem)global::DataLayer.HistoryPolicy.llm(global::DataLayer.Singleton428.cab23514a5bf4690a586468f9564047e(this), global::DataLayer.UndoStep.lor(e));
                    // Only the item whose identifier equals itemGuid takes this branch; an unset
                    // itemGuid holds Guid.Empty.
                    if (global::DataLayer.amu.ira(global::DataLayer.akg.ilc(global::DataLayer.brx.ljj(global::DataLayer.bsz.llu(global::DataLayer.bsy.lls(item)))), this.itemGuid))
                    {
                        // The 15-pixel shift on X, with Width reduced by 15, keeps the fill and
                        // text clear of the left 15 pixels of the item bounds.
                        global::DataLayer.Singleton022.frk(global::DataLayer.buh.lol(e), global::DataLayer.il.fri(global::DataLayer.ij.frb()), global::DataLayer.buj.loo(e).X + 15, global::DataLayer.buj.loo(e).Y, global::DataLayer.buj.loo(e).Width - 15, global::DataLayer.buj.loo(e).Height);
                        global::DataLayer.Singleton040.dba935a218664cbebd83580beb6e0ec8(global::DataLayer.buh.lol(e), global::DataLayer.ThemeAccent.gpj(global::DataLayer.btm.lmy(global::DataLayer.btl.lmu(item))), global::DataLayer.bui.fa5992c1e4c54d23a61b7b97dbf5208b(e), global::DataLayer.adg.hvj(), global::DataLayer.buj.loo(e).X + 15, global::DataLayer.buj.loo(e).Y, global::DataLayer.avk.jkk());
                    }
                    else
                    {
                        global::DataLayer.Singleton022.frk(global::DataLayer.buh.lol(e), global::DataLayer.adg.hvk(), global::DataLayer.buj.loo(e).X + 15, global::DataLayer.buj.loo(e).Y, global::DataLayer.buj.loo(e).Width - 15, global::DataLayer.buj.loo(e).Height);
                        global::DataLayer.Singleton040.dba935a218664cbebd83580beb6e0ec8(global::DataLayer.buh.lol(e), global::DataLayer.ThemeAccent.gpj(global::DataLayer.btm.lmy(global::DataLayer.btl.lmu(item))), global::DataLayer.bui.fa5992c1e4c54d23a61b7b97dbf5208b(e), global::DataLayer.adg.hvl(), global::DataLayer.buj.loo(e).X + 15, global::DataLayer.buj.loo(e).Y, global::DataLayer.avk.jkk());
                    }
                }
                catch
                {
                }
            }
        }
    }
}
