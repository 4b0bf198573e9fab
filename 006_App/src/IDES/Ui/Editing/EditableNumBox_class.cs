using System;
using System.Windows.Forms;

namespace Ides.Ui.Editing
{
    public partial class EditableNumBox : GEst.UI.DbcNumBox, __n6f7d9824ed8d4cbd71a88570.__nb20a87820eb4f1182f29bccc
    {
        private void EditKeyDown(object sender, System.Windows.Forms.KeyEventArgs args)
        {
            System.Windows.Forms.Keys key = DataLayer.zz.hnr(args);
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
            return DataLayer.ButtonRole.f2ec3afd61f44e608412ac9a6d2c741c(this);
        }

        public int GetPreferredHeight()
        {
            return DataLayer.ButtonRole.f2ec3afd61f44e608412ac9a6d2c741c(this);
        }

        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (DataLayer.pc.c31599507de34783b70cd1ac67fa65dc(this))
            {
                switch (DataLayer.zz.hnr(e))
                {
                    case System.Windows.Forms.Keys.Up:
                        break;
                    case System.Windows.Forms.Keys.End:
                    case System.Windows.Forms.Keys.Home:
                        return isEditing;
                    case System.Windows.Forms.Keys.Left:
                        if (!isEditing || (DataLayer.ButtonRole.hnw(this) == 0 && DataLayer.ButtonRole.hnx(this) == 0))
                        {
                            return false;
                        }
                        return true;
                    case System.Windows.Forms.Keys.Right:
                        if (isEditing && (DataLayer.ButtonRole.hnw(this) != 0 || DataLayer.ButtonRole.hnx(this) != DataLayer.AnchorSide.gld(DataLayer.PageBreakKind.e9934a2794964535a6c22737626d379e(this))))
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
            DataLayer.Singleton106.hkr(this, DataLayer.aab.hnz());
        }
    }
}
