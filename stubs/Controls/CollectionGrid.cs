// Stand-in for the vendor's collection grid (GEst.Controls.ObjectList) as the contract's form
// (InsurancePolicyForm) uses it for the sub-contracts of the selected contract: the grid shows the
// collection (DataPath) of the row its controller shows; with AllowEdit, Insert adds a row (after the
// form's BeforeAdd, which may refuse it) and opens its form (a row whose shown form was cancelled is
// taken out again), a double click opens the row's form (COMMAND_OPEN_FORM: the form a module
// registered for the row's entity).
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.Controls.ObjectList
{
    /// <summary>A control that shows a collection of the row its controller shows.</summary>
    public partial interface IOwnerCollectionView
    {
        void ShowItemsOf(EntityData owner);
    }

    public partial class CollectionGrid<T> : IOwnerCollectionView
    {
        private EntityData owner;

        public CollectionGrid()
        {
            CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenRow(); };
        }

        /// <summary>Insert adds a row (when the grid allows editing); other keys as the grid handles them.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Insert || !AllowEdit)
                return base.ProcessDataGridViewKey(e);
            AddRow();
            return true;
        }

        /// <summary>Shows the owner's collection that DataPath names (none without an owner).</summary>
        public void ShowItemsOf(EntityData owner)
        {
            this.owner = owner;
            string name = DataPath?.Text;
            Show(owner != null && name != null && owner.Definition.GetAttribute(name) != null ? EntityGraph.Items(owner, name) : Enumerable.Empty<EntityData>());
            foreach (DataGridViewColumn column in ((DataGridView)this).Columns)
                column.ReadOnly = true;
            if (CountLabel != null)
                CountLabel.Text = Rows2.Count.ToString();
        }

        /// <summary>Makes a row of the collection for the owner and opens its form, unless BeforeAdd refuses; the rows are shown again after it.</summary>
        public VCLib.Client.VCLibDataForm AddRow()
        {
            if (owner == null || !(owner.Definition.GetAttribute(DataPath.Text) is InverseReferences.InverseReferenceAttribute))
                return null;
            UserAddEventArgs args = new UserAddEventArgs();
            BeforeAdd?.Invoke(this, args);
            if (args.Cancel)
                return null;
            EntityData item = EntityGraph.AddNew(owner, DataPath.Text);
            VCLib.Client.VCLibDataForm form = VCLib.Client.ClientApplication.OpenForm(item);
            if (VCLib.Client.ClientApplication.ShowForms && item.IsNew())
                EntityGraph.Remove(owner, DataPath.Text, item);
            ShowItemsOf(owner);
            return form;
        }

        /// <summary>Opens the current row's form; the rows are shown again after it.</summary>
        public VCLib.Client.VCLibDataForm OpenRow()
        {
            if (CurrentEntity == null)
                return null;
            VCLib.Client.VCLibDataForm form = VCLib.Client.ClientApplication.OpenForm(CurrentEntity);
            ShowItemsOf(owner);
            return form;
        }
    }
}
