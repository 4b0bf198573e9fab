// Stand-in for the vendor's list of an entity's collection (GEst.UI.DbcListView2), the members that
// the forms set: the collection attribute it shows, the attributes shown per row (or per column, a
// column's header naming its attribute path), the links that add
// and delete a row (the rows added given to the form), and the editor that edits the chosen row's attribute.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Columns;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class DbcListView2
    {
        private LinkLabel addLinkLabel;
        private LinkLabel deleteLinkLabel;
        private Control detailEditor;
        private EntityData editedItem;
        private bool hooked;

        /// <summary>The collection attribute whose rows the list shows.</summary>
        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataAttribute { get => DbcTextBox.Key(BindableField); set { BindableField = value?.Name; Hook(); } }

        /// <summary>The rows of the bound collection of the form's entity.</summary>
        [Browsable(false)]
        public IEnumerable<EntityData> Rows
        {
            get
            {
                EntityData entity = (FindForm() as VCLib.Client.VCLibDataForm)?.Entity;
                if (entity == null || string.IsNullOrEmpty(BindableField) || entity.Definition.GetAttribute(BindableField) == null)
                    return BoundValue as IEnumerable<EntityData>;
                return entity.Record.GetValue(BindableField) as IEnumerable<EntityData>;
            }
        }

        /// <summary>The rows are shown when the list comes up, and the chosen row's detail when the choice changes.</summary>
        private void Hook()
        {
            if (hooked)
                return;
            hooked = true;
            HandleCreated += (s, e) => RefreshItems();
            SelectedIndexChanged += (s, e) => ShowDetail();
        }

        /// <summary>What each row shows of its entity (null: the entity's own text).</summary>
        [Browsable(false), DefaultValue(null)]
        public AttributePath DisplayAttributes { get; set; }

        /// <summary>What a row's item holds (its Tag) of its entity: null, the entity itself; else the object the form reads the row as.</summary>
        [Browsable(false), DefaultValue(null)]
        public Func<EntityData, object> RowObject { get; set; }

        /// <summary>The entity of the chosen row.</summary>
        [Browsable(false)]
        public EntityData SelectedEntity => SelectedItems.Count == 0 ? null : SelectedItems[0].Tag as EntityData ?? (SelectedItems[0].Tag as Domain.DomainObject)?.Entity;

        /// <summary>The link that adds a row: a new entity of the collection, pointing back at the form's entity (filled in its form where a module opens one).</summary>
        [DefaultValue(null)]
        public LinkLabel AddLinkLabel
        {
            get => addLinkLabel;
            set { if (addLinkLabel != null) addLinkLabel.LinkClicked -= OnAddClicked; addLinkLabel = value; if (value != null) value.LinkClicked += OnAddClicked; Hook(); }
        }

        /// <summary>The link that deletes the chosen row's entity.</summary>
        [DefaultValue(null)]
        public LinkLabel DeleteLinkLabel
        {
            get => deleteLinkLabel;
            set { if (deleteLinkLabel != null) deleteLinkLabel.LinkClicked -= OnDeleteClicked; deleteLinkLabel = value; if (value != null) value.LinkClicked += OnDeleteClicked; }
        }

        /// <summary>The control that edits an attribute (its BindableField) of the chosen row's entity.</summary>
        [DefaultValue(null)]
        public Control DetailEditor
        {
            get => detailEditor;
            set { if (detailEditor != null) detailEditor.Validated -= OnEditorValidated; detailEditor = value; if (value != null) value.Validated += OnEditorValidated; Hook(); }
        }

        /// <summary>Shows the rows of the collection.</summary>
        public virtual void RefreshItems()
        {
            Items.Clear();
            TakeHeaders();
            // In details view the rows' text shows in a column: one is made where the form gave none.
            if (View == View.Details && base.Columns.Count == 0)
                base.Columns.Add("", Math.Max(ClientSize.Width - 4, 120));
            if (Rows is IEnumerable<EntityData> entities)
            {
                foreach (EntityData entity in entities)
                {
                    object text = DisplayAttributes != null ? DisplayAttributes.Evaluate(entity) : entity;
                    ListViewItem item = new ListViewItem(RecordUtils.ToString(text)) { Tag = RowObject == null ? entity : RowObject(entity) };
                    // A column whose header names an attribute path (its Tag) shows that attribute of the row.
                    for (int i = 0; i < base.Columns.Count; i++)
                        if (base.Columns[i].Tag is string path)
                        {
                            object value = new AttributePath(Array.ConvertAll(path.Split('.'), name => new __n311cf7ddb24ca552cab15fc6.AttributeKey(name))).Evaluate(entity);
                            while (item.SubItems.Count <= i)
                                item.SubItems.Add("");
                            item.SubItems[i].Text = value is DateTime date ? date.ToShortDateString() : RecordUtils.ToString(value);
                        }
                    Items.Add(item);
                }
            }
            ShowDetail();
        }

        /// <summary>The designer's headers are in the list's own Columns, which (under Mono) don't reach the view: the view takes them.</summary>
        protected void TakeHeaders()
        {
            if (View == View.Details && base.Columns.Count == 0)
                foreach (ColumnHeader header in Columns)
                    base.Columns.Add(header);
        }

        private void ShowDetail()
        {
            editedItem = SelectedEntity;
            if (detailEditor is IBindableControl editor && editor.BindableField != null)
                editor.BoundValue = editedItem?.Record.GetValue(editor.BindableField).Value;
            if (detailEditor != null)
                detailEditor.Enabled = editedItem != null;
        }

        private void OnEditorValidated(object sender, EventArgs e)
        {
            if (editedItem != null && detailEditor is IBindableControl editor && editor.BindableField != null)
            {
                editedItem.Record.GetValue(editor.BindableField).Value = editor.BoundValue;
                editedItem.Save();
            }
        }

        private void OnAddClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (UserAdd != null && AddUserRows())
                return;
            if (!(Rows is Acts.EntityCollection collection))
                return;
            EntityData item = EntityData.Create(collection.ItemDefinition.Name, true);
            var inverse = (InverseReferences.InverseReferenceAttribute)collection.Record.Definition.GetAttribute(collection.Column);
            // A new owner (no key yet) is the form's entity: saving the row saves it first, the row among its rows.
            item.Record.GetValue(inverse.BackReference.Name).Value = collection.Record.Key ?? (object)(FindForm() as VCLib.Client.VCLibDataForm)?.Entity;
            // A row of an entity that a module opens a form for is filled in that form, whose OK saves it.
            if (VCLib.Client.ClientApplication.FindRoute(VCLib.Client.CommandRoutes.OpenForm, item.DataName) == null || VCLib.Client.ClientApplication.OpenForm(item) == null)
                item.Save();
            // The row kept is given to the form (ItemsAdded) as the view its rows are read as, and kept with what the form set on it.
            if (!item.IsNew())
            {
                item = item.AsSharedView();
                OnItemsAdded(new[] { item });
                if (item.IsModified)
                    item.Save();
            }
            RefreshItems();
        }

        private void OnDeleteClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EntityData item = SelectedEntity;
            if (item == null)
                return;
            item.Delete();
            RefreshItems();
        }
    }

    /// <summary>The editor of a filter condition: the condition's expression text over the rows of an entity.</summary>
    public partial class ConditionExpressionEditor : UserControl, IBindableControl
    {
        private readonly TextBox expressionBox = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public ConditionExpressionEditor()
        {
            Controls.Add(expressionBox);
            expressionBox.Validated += (s, e) => OnValidated(e);
        }

        [DefaultValue(null)]
        public string BindableField { get; set; }

        [Browsable(false), DefaultValue(null)]
        public ColumnKey DataAttribute { get => DbcTextBox.Key(BindableField); set => BindableField = value?.Name; }

        /// <summary>The data name of the entity whose rows the condition filters.</summary>
        [DefaultValue(null)]
        public string DefaultFilterValue { get; set; }

        [Browsable(false)]
        public object BoundValue
        {
            get => string.IsNullOrEmpty(expressionBox.Text) ? null : expressionBox.Text;
            set => expressionBox.Text = value == null ? "" : Convert.ToString(value);
        }
    }
}
