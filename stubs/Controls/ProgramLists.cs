// Stand-in for the vendor's list controls and dictionary choice (GEst.UI, VCLib.Client) as the program
// list and the contract program forms call them: a list bound to an attribute, whose detail list shows
// the chosen row's collection, its lookup filter, the choice of rows of a dictionary item, the attribute
// paths of a list, the writeable instance of an entity, and the link states of a form's lists.
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class DbcListView2
    {
        /// <summary>The attribute (a collection of the form's entity, or of the master list's chosen row) the list shows.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public Columns.ColumnKey BoundAttribute { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }

        /// <summary>The condition the rows offered for adding meet.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public VCLib.Expressions.LexemBuilder LookupFilter { get; set; }

        private DbcListView2 detailListView;

        /// <summary>The list that shows its collection of this list's chosen row.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public DbcListView2 DetailListView
        {
            get => detailListView;
            set
            {
                if (detailListView == null && value != null)
                    SelectedIndexChanged += (s, e) => ShowDetailRows();
                detailListView = value;
            }
        }

        private void ShowDetailRows()
        {
            EntityData row = SelectedEntity;
            detailListView.BoundValue = row == null || row.Definition.GetAttribute(detailListView.BindableField) == null ? null : row.Record.GetValue(detailListView.BindableField);
            detailListView.RefreshItems();
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The row the user chose (with MultiSelect, the rows: null when none).</summary>
        public object ShowSelector(bool modal)
        {
            SelectedGroup chosen = ClientApplication.SelectObjects(this, modal);
            if (chosen == null || chosen.Count == 0)
                return null;
            return MultiSelect ? (object)chosen : chosen[0];
        }
    }

    public partial class VCLibDataForm
    {
        /// <summary>The application window the form's editors open over.</summary>
        public Form TheApp => ClientApplication.MainWindow ?? (Form)this;

        /// <summary>Each list's delete link is enabled while a row is chosen.</summary>
        public void UpdateLinkLabelsCollection() => UpdateLinkLabels(Controls);

        private static void UpdateLinkLabels(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is GEst.UI.DbcListView2 list && list.DeleteLinkLabel != null)
                    list.DeleteLinkLabel.Enabled = list.SelectedEntity != null;
                UpdateLinkLabels(control.Controls);
            }
        }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The instance of the entity that takes changes (an entity is read and changed as one instance).</summary>
        public EntityData ObtainWriteableOne() => this;
    }

    public partial class PathList
    {
        public void Add(GEst.Expression.Path path)
        {
            Paths.Add(path);
            Add(path.Text);
        }
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        public void Append(__n311cf7ddb24ca552cab15fc6.AttributeKey path) => Add(path);
    }
}
