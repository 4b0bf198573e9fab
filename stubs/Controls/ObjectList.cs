// Stand-in for the vendor's object-list controls (GEst.Controls.ObjectList) as the contract's form
// (InsurancePolicyForm) uses them: a grid of the rows of a collection of the form's entity whose
// current row the detail controls added to it show and edit, a grid of a collection of the current
// row, a list panel over an entity's rows (a dictionary item's filter) and a grid over a list definition
// (its entity's rows that meet its filter, in its layout's columns; a double click activates a row).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.Controls.ObjectList
{
    /// <summary>The paths of a grid's columns.</summary>
    public partial class ColumnSet : VCLib.Entities.PathList
    {
    }

    /// <summary>A grid of an entity's rows (the columns' paths as text).</summary>
    public partial class EntityRowGrid<T> : DataGridView where T : EntityData
    {
        private readonly List<T> rows = new List<T>();
        private int current = -1;
        private bool filling;

        public EntityRowGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SelectionChanged += (s, e) =>
            {
                if (filling || CurrentRow == null || CurrentRow.Index == current)
                    return;
                current = CurrentRow.Index;
                CurrentChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>The paths of the columns.</summary>
        public new VCLib.Entities.PathList Columns { get; set; }

        public SortOrderList Sorting { get; set; }

        public GEst.Expression.DataSession Filter { get; set; }

        public event EventHandler CurrentChanged;

        /// <summary>The rows shown.</summary>
        public IReadOnlyList<T> Rows2 => rows;

        /// <summary>The selected row's entity.</summary>
        public T CurrentEntity => current >= 0 && current < rows.Count ? rows[current] : null;

        /// <summary>Shows the entities (filtered by Filter).</summary>
        public void Show(IEnumerable<EntityData> entities)
        {
            filling = true;
            rows.Clear();
            rows.AddRange(entities.OfType<T>().Where(e => Filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Filter, e)));
            base.Columns.Clear();
            List<string> paths = Columns == null ? new List<string>() : Columns.ToList();
            foreach (string path in paths)
                base.Columns.Add(path, path);
            base.Rows.Clear();
            foreach (T row in rows) // a referenced row shows by its caption
                base.Rows.Add(paths.Select(p => Display(row, p)).Select(v => v is EntityData shown ? shown.Caption : v).ToArray());
            current = rows.Count > 0 ? 0 : -1;
            filling = false;
        }

        /// <summary>Selects the entity's row.</summary>
        public void SetCurrent(EntityData entity)
        {
            int index = rows.IndexOf(entity as T);
            if (index < 0 || index == current)
                return;
            current = index;
            filling = true;
            if (IsHandleCreated && base.Rows[index].Cells.Count > 0)
                CurrentCell = base.Rows[index].Cells[0];
            filling = false;
            CurrentChanged?.Invoke(this, EventArgs.Empty);
        }

        protected static object Display(EntityData row, string path)
        {
            object value = row;
            foreach (string name in path == null ? new string[0] : path.Split('.'))
            {
                EntityData entity = value as EntityData;
                if (entity == null || entity.Definition.GetAttribute(name) == null)
                    return null;
                DataValue field = entity.Record.GetValue(name);
                value = field is ReferenceValue reference ? reference.Entity : field.Value;
            }
            return value;
        }
    }

    /// <summary>The grid of the rows of a collection of the form's entity (DataMember): the controls added to it show and edit the current row.</summary>
    public partial class EntityListController<T> : EntityRowGrid<T>, IEntityController where T : EntityData
    {
        private readonly List<Control> controls = new List<Control>();
        private T shown;
        private bool loading;

        public EntityListController()
        {
            CurrentChanged += (s, e) => ShowCurrent();
        }

        public __n311cf7ddb24ca552cab15fc6.AttributeKey DataMember { get; set; }

        /// <summary>The detail controls bound to the current row.</summary>
        public void AddControl(Control control)
        {
            controls.Add(control);
            Load(control);
            control.TextChanged += (s, e) => Write();
            if (control is CheckBox box)
                box.CheckedChanged += (s, e) => Write();
        }

        public void Fill(VCLib.Client.VCLibDataForm form)
        {
            EntityData owner = form.Entity;
            string name = DataMember?.Names.FirstOrDefault();
            Show(owner != null && name != null && owner.Definition.GetAttribute(name) != null ? EntityGraph.Items(owner, name) : Enumerable.Empty<EntityData>());
            ShowCurrent();
        }

        public void Select(EntityData entity) => SetCurrent(entity);

        public bool IsDirty => Rows2.Any(r => r.IsNew() || r.Record.HasChanges);

        /// <summary>Writes the detail controls into the current row.</summary>
        public void Write()
        {
            if (shown == null || loading)
                return;
            foreach (Control control in controls)
            {
                string field = GEst.UI.ControlUtils.GetBindableField(control);
                if (control is GEst.UI.IBindableControl bindable && !string.IsNullOrEmpty(field) && shown.Definition.GetAttribute(field) != null)
                    shown.Record.GetValue(field).Value = bindable.BoundValue;
            }
        }

        private void ShowCurrent()
        {
            Write();
            shown = CurrentEntity;
            foreach (Control control in controls)
                Load(control);
        }

        /// <summary>Shows the current row's value of the control's attribute in it.</summary>
        private void Load(Control control)
        {
            (control as IOwnerCollectionView)?.ShowItemsOf(shown);
            string field = GEst.UI.ControlUtils.GetBindableField(control);
            if (!(control is GEst.UI.IBindableControl bindable) || string.IsNullOrEmpty(field))
                return;
            DataValue value = shown == null || shown.Definition.GetAttribute(field) == null ? null : shown.Record.GetValue(field);
            loading = true;
            bindable.BoundValue = value is ReferenceValue reference ? reference.Entity : value?.Value;
            loading = false;
        }
    }

    /// <summary>The grid of a collection (DataPath) of the current row of a controller.</summary>
    public partial class CollectionGrid<T> : EntityRowGrid<T> where T : EntityData
    {
        public GEst.Expression.Path DataPath { get; set; }

        public string DecorationRefFieldName { get; set; }

        public LinkLabel CountLabel { get; set; }

        public LinkLabel ListLabel { get; set; }

        public SortOrder SortDirection { get; set; }

        public bool AllowEdit { get => !ReadOnly; set => ReadOnly = !value; }

        public event EventHandler<UserAddEventArgs> BeforeAdd;
    }

    /// <summary>The sort of a grid's rows.</summary>
    public partial class SortOrderList : List<SortEntry>
    {
        public SortOrderList(params SortEntry[] entries) : base(entries)
        {
        }
    }

    /// <summary>One sort column and its direction.</summary>
    public partial class SortEntry
    {
        public __n311cf7ddb24ca552cab15fc6.AttributeKey Attribute { get; }
        public bool Ascending { get; }

        public SortEntry(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, bool ascending)
        {
            Attribute = attribute;
            Ascending = ascending;
        }
    }

    /// <summary>A list panel over an entity's rows (its Grid shows the rows of a dictionary item).</summary>
    public partial class EntityListPanel : Panel
    {
        public EntityListGrid Grid { get; } = new EntityListGrid { Dock = DockStyle.Fill };

        /// <summary>The entity the list was last filled for.</summary>
        public object Value { get; set; }

        public EntityListPanel()
        {
            Controls.Add(Grid);
        }

        public void UpdateCaption() => Text = Grid.View?.DisplayName;
    }

    /// <summary>The grid of a list panel: the rows of its view (a dictionary item: entity and filter).</summary>
    public partial class EntityListGrid : EntityRowGrid<EntityData>
    {
        public VCLib.Client.DictionaryItem View { get; set; }

        public int SelectedCount => SelectedRows.Count;

        public VCLib.Client.SelectedGroup GetSelectedEntities(bool all)
        {
            return new VCLib.Client.SelectedGroup(SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < Rows2.Count).Select(r => Rows2[r.Index]));
        }

        /// <summary>Shows the stored rows of the view's entity that meet its filter, one column per attribute unless columns are set.</summary>
        public void Reload(bool append, bool async)
        {
            Definitions.EntityDefinition definition = View == null ? null : Definitions.EntityDefinition.Get(View.ClassName);
            if (definition == null)
                return;
            Filter = View.filterDatas as GEst.Expression.DataSession;
            if (Columns == null)
            {
                Columns = new VCLib.Entities.PathList();
                Columns.AddRange(definition.Attributes.Where(a => !(a is InverseReferences.InverseReferenceAttribute)).Select(a => a.Name));
            }
            Show(DataStore.Current.Select(definition, r => true));
        }

        public void SetToolbarButtons(bool add, bool open, bool delete)
        {
        }
    }

    /// <summary>A grid over a list definition (entity, filter, column layouts); a double click on a row raises RowActivated.</summary>
    public partial class DefinitionGrid : EntityRowGrid<EntityData>
    {
        public DefinitionGrid()
        {
            CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < Rows2.Count)
                    RowActivated?.Invoke(this, new RowActivatedEventArgs(this));
            };
        }

        public bool AutoRefresh { get; set; }

        public ListDefinition Definition { get; set; }

        public object Value { get; set; }

        public event EventHandler<RowActivatedEventArgs> RowActivated;

        /// <summary>With AutoRefresh the grid shows the definition's rows again.</summary>
        public override void Refresh()
        {
            if (AutoRefresh)
                Reload(false, false);
            base.Refresh();
        }

        /// <summary>Shows the stored rows of the definition's entity that meet its filter, in the columns of its first layout (header, width; width 0 hides the column); a key column holds the key's Guid.</summary>
        public void Reload(bool append, bool async)
        {
            Definitions.EntityDefinition definition = Definition == null ? null : Definitions.EntityDefinition.Get(Definition.ClassName);
            if (definition == null)
                return;
            ColumnLayout layout = Definition.Layouts?.FirstOrDefault();
            Filter = Definition.filterDatas as GEst.Expression.DataSession;
            Columns = layout?.Paths;
            Show(DataStore.Current.Select(definition, r => true));
            DataGridViewColumnCollection columns = ((DataGridView)this).Columns;
            for (int i = 0; layout?.Columns != null && i < layout.Columns.Count && i < columns.Count; i++)
            {
                columns[i].HeaderText = layout.Columns[i].Text;
                columns[i].Visible = layout.Columns[i].Width > 0;
                if (layout.Columns[i].Width > 0)
                    columns[i].Width = layout.Columns[i].Width;
                string path = Columns[i];
                int last = path.LastIndexOf('.');
                for (int r = 0; r < Rows2.Count; r++)
                    if (Display(Rows2[r], last < 0 ? null : path.Substring(0, last)) is EntityData owner && owner.Definition.KeyAttribute?.Name == path.Substring(last + 1))
                        base.Rows[r].Cells[i].Value = Identifiers.IdValue.ToGuid(owner.Key);
            }
        }
    }

    /// <summary>A list's definition: the entity, its filter and column layouts.</summary>
    public partial class ListDefinition
    {
        public string ClassName { get; set; }

        public object filterDatas { get; set; }

        public ColumnLayout[] Layouts { get; set; }

        public bool IsMDI { get; set; }

        public string DecorationRefFieldName { get; set; }
    }

    /// <summary>A column layout of a list: the columns' paths and headers.</summary>
    public partial class ColumnLayout
    {
        public string Id { get; set; }

        public VCLib.Entities.PathList Paths { get; set; }

        public ColumnHeaderCollection Columns { get; set; }
    }

    /// <summary>The column headers of a layout.</summary>
    public partial class ColumnHeaderCollection : List<GroupsColumnHeader>
    {
    }

    /// <summary>A column header: its caption, width and path.</summary>
    public partial class GroupsColumnHeader
    {
        public string Text { get; }
        public int Width { get; }
        public GEst.Expression.Path Path { get; }

        public GroupsColumnHeader(string text, int width, GEst.Expression.Path path)
        {
            Text = text;
            Width = width;
            Path = path;
        }
    }

    /// <summary>The row a user activated in a grid.</summary>
    public partial class RowActivatedEventArgs : EventArgs
    {
        public DataGridView Grid { get; }

        public RowActivatedEventArgs(DataGridView grid)
        {
            Grid = grid;
        }
    }
}
