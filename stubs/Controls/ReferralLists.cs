// Stand-in for the vendor's checked lists and client helpers (GEst.UI, VCLib.Client, VCLib.Common) as the
// referral attach form calls them: a list of an entity's rows that meet its filter, with check boxes (the
// rows checked, the current row, the condition of its rows); the loader of an entity by its key (or the
// key's Guid); the form utility and log (the stand-in keeps no saved form layout); the process that links
// each entity of one group to the entity of another (the reference of the first whose target is the
// second's entity) and saves the changed ones; the attachment of cases to a direction; and the form's
// showing of its entity again after the processes it ran.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Client;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class CheckedEntityListView : ListView
    {
        private AttributeKey filter;
        private bool loading;

        public CheckedEntityListView()
        {
            View = View.Details;
            CheckBoxes = true;
            FullRowSelect = true;
            ItemChecked += (s, e) =>
            {
                if (loading)
                    return;
                IsModified = true;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
            SelectedIndexChanged += (s, e) => CurrentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The entity whose rows the list shows.</summary>
        [DefaultValue(null)]
        public string EntityName { get; set; }

        /// <summary>The rows shown.</summary>
        [Browsable(false)]
        public List<EntityData> Rows { get; } = new List<EntityData>();

        /// <summary>Whether rows were checked or unchecked since the rows were read.</summary>
        [Browsable(false)]
        public bool IsModified { get; private set; }

        /// <summary>The condition of the rows the list shows.</summary>
        [Browsable(false)]
        public Expression.Lexem CurrentLexem => filter;

        /// <summary>The rows read, or the current row changed.</summary>
        public event EventHandler CurrentChanged;

        public event EventHandler CheckedChanged;

        /// <summary>Takes the condition of the rows (read by RefreshItems).</summary>
        public void ApplyFilter(AttributeKey condition) => filter = condition;

        /// <summary>Reads the entity's rows that meet the condition (none checked).</summary>
        public void RefreshItems()
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(EntityName);
            Rows.Clear();
            if (definition != null)
                Rows.AddRange(DataStore.Current.Select(definition, row => true).Where(row => filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(filter, row)));
            IsModified = false;
            UpdateView(true, false);
            CurrentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the rows: per column the value of the path its header's Tag names; the checks stay (all cleared with clear).</summary>
        public void UpdateView(bool clear, bool keepSelection)
        {
            SelectedGroup checkedRows = clear ? new SelectedGroup() : CheckedItems;
            loading = true;
            Items.Clear();
            foreach (EntityData row in Rows)
            {
                string[] texts = Columns.Cast<ColumnHeader>().Select(c => c.Tag is string path ? Convert.ToString(Comparison(path, row)) : "").ToArray();
                ListViewItem item = new ListViewItem(texts.Length == 0 ? new[] { Convert.ToString(row.Key) } : texts) { Tag = row, Checked = checkedRows.Contains(row) };
                Items.Add(item);
            }
            loading = false;
        }

        private static object Comparison(string path, EntityData row) =>
            VCLib.Expressions.Comparison.Plain(new AttributeKey(path.Split('.').Select(n => new AttributeKey(n)).ToArray()).Evaluate(row));

        /// <summary>The checked rows.</summary>
        [Browsable(false)]
        public new SelectedGroup CheckedItems => new SelectedGroup(Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => (EntityData)i.Tag));

        /// <summary>Checks the rows of the group (by key).</summary>
        public void SetCheckedItems(SelectedGroup group)
        {
            foreach (ListViewItem item in Items)
                item.Checked = group.Any(e => e.DataName == ((EntityData)item.Tag).DataName && Equals(e.Key, ((EntityData)item.Tag).Key));
        }

        /// <summary>The selected rows (with current, the current one when none is selected).</summary>
        public SelectedGroup GetSelectedItems(bool current)
        {
            SelectedGroup selected = new SelectedGroup(SelectedItems.Cast<ListViewItem>().Select(i => (EntityData)i.Tag));
            if (current && selected.Count == 0 && FocusedItem != null)
                selected.Add((EntityData)FocusedItem.Tag);
            return selected;
        }
    }
}

namespace VCLib.Client
{
    /// <summary>Reads an entity of the store by its key (or the key's Guid).</summary>
    public partial class EntityLoader
    {
        public EntityData Load(string dataName, object id)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(dataName);
            object key = DataStore.Current.Keys(definition, r => true).FirstOrDefault(k => Equals(k, id) || (id is Guid guid && Identifiers.IdValue.ToGuid(k) == guid));
            return key == null ? null : DataStore.Current.Find(definition, key);
        }
    }

    /// <summary>The client's log.</summary>
    public partial class AppLog
    {
        public static AppLog Instance { get; } = new AppLog();
    }

    /// <summary>The saved properties and state of a form (sizes, column widths): the stand-in keeps none, so there is nothing to apply.</summary>
    public static partial class FormUtility
    {
        public static void ApplyFormProperties(Form form, object owner, AppLog log)
        {
        }

        public static void ApplyFormState(Form form, object owner, AppLog log)
        {
        }
    }

    public partial class SelectedGroup
    {
        /// <summary>Attaches the cases to the direction (the one checked, else the first of this group) and saves them.</summary>
        public void AttachDirections(SelectedGroup cases, SelectedGroup directions)
        {
            SelectedGroup direction = new SelectedGroup { directions.Count == 1 ? directions[0] : this[0] };
            VCLib.Common.Process.ExecuteAll(new List<VCLib.Common.Process> { new VCLib.Common.Process(cases, direction, cases) }, true, null);
        }
    }

    public partial class VCLibDataForm
    {
        /// <summary>
        /// Binds the form's lists to its entity: a binding source of the form whose DataMember names a
        /// member of the entity shows that member's rows (the saved column settings, SluchDirectionsName,
        /// the stand-in keeps none).
        /// </summary>
        public void ApplyListSettings()
        {
            if (Entity == null)
                return;
            foreach (System.Reflection.FieldInfo field in GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                if (field.GetValue(this) is BindingSource source && !string.IsNullOrEmpty(source.DataMember)
                    && Entity.GetType().GetProperty(source.DataMember)?.GetValue(Entity) is System.Collections.IEnumerable rows)
                {
                    source.DataMember = "";
                    source.DataSource = rows.Cast<object>().ToList();
                }
        }

        /// <summary>Shows the entity's values again after the processes changed the entities.</summary>
        public void RefreshEntityTree(SelectedGroup changed, bool reload)
        {
            if (reload)
                ReloadData();
            else
                LoadValues();
        }
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The process that links each entity of sources to the entity of targets (the reference of the source whose target is its entity); changed are the entities it changes.</summary>
        public Process(SelectedGroup sources, SelectedGroup targets, SelectedGroup changed) : this("COMMAND_LINK_OBJECTS")
        {
            this["Sources"] = sources;
            this["Targets"] = targets;
            this["Changed"] = changed;
        }

        /// <summary>Runs the link processes: sets the references and saves the changed entities; gives the changed entities.</summary>
        public static SelectedGroup ExecuteAll(List<Process> processes, bool inTransaction, object tracer)
        {
            SelectedGroup changed = new SelectedGroup();
            foreach (Process process in processes)
            {
                EntityData target = ((SelectedGroup)process["Targets"]).First();
                foreach (EntityData source in (SelectedGroup)process["Sources"])
                {
                    References.ReferenceAttribute link = source.Definition.Attributes.OfType<References.ReferenceAttribute>().First(a => a.Target == target.Definition);
                    source.Record.GetValue(link.Name).Value = target;
                }
                foreach (EntityData entity in (SelectedGroup)process["Changed"])
                {
                    entity.Save();
                    changed.Add(entity);
                }
            }
            return changed;
        }
    }
}
