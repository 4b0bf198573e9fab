using System;
using System.Windows.Forms;

namespace Ides.Ui.Selection
{
    public partial class SelectableNumBox : f2026d046b3a4eaaa46a1e9c031cd6d7.__n9750aa7a1846107f148a905e, __n6f7d9824ed8d4cbd71a88570.__nb20a87820eb4f1182f29bccc
    {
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
            DataLayer.Singleton106.hkv(this, e);
            if (DataLayer.afc.hzn(this))
            {
                DataLayer.Singleton246.hzr(this, 0, DataLayer.AnchorSide.gld(DataLayer.DialogResult2.hzp(this)));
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
                        DataLayer.Singleton245.d8861719cfba43719ea6f4b12556a10e(this, 0);
                        DataLayer.Singleton245.ggt(this, DataLayer.AnchorSide.gld(DataLayer.PageBreakKind.e9934a2794964535a6c22737626d379e(this)));
                    }
                }
                isEditing = value;
            }
        }

        public int GetMinimumHeight()
        {
            return DataLayer.ButtonRole.f2ec3afd61f44e608412ac9a6d2c741c(this) + 4;
        }

        public int GetPreferredHeight()
        {
            return DataLayer.ButtonRole.f2ec3afd61f44e608412ac9a6d2c741c(this) + 4;
        }

        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (DataLayer.pc.c31599507de34783b70cd1ac67fa65dc(this))
            {
                switch (DataLayer.zz.hnr(e))
                {
                    case System.Windows.Forms.Keys.End:
                    case System.Windows.Forms.Keys.Home:
                        return isEditing;
                    case System.Windows.Forms.Keys.Left:
                        if (isEditing)
                        {
                            if (DataLayer.ButtonRole.hnw(this) != 0 || DataLayer.ButtonRole.hnx(this) != 0)
                            {
                                return true;
                            }
                        }
                        break;
                    case System.Windows.Forms.Keys.Right:
                        if (isEditing)
                        {
                            if (DataLayer.ButtonRole.hnw(this) != 0 || DataLayer.ButtonRole.hnx(this) != DataLayer.AnchorSide.gld(DataLayer.PageBreakKind.e9934a2794964535a6c22737626d379e(this)))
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
