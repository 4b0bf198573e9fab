// Stand-in for the vendor's list of an entity's collection with its own settings (GEst.UI
// ListViewSettings): the columns each row shows, the key under which its layout is kept, and the
// refresh of its rows from the bound collection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class ListViewSettings : DbcListView2
    {
        /// <summary>The attributes each row shows, one per column.</summary>
        [Browsable(false), DefaultValue(null)]
        public Attributes.AttributeSet __nb7d79eab9b0ea22442c3f665 { get; set; }

        /// <summary>The key under which the list's layout is kept.</summary>
        [DefaultValue(null)]
        public string SettingsKey { get; set; }

        /// <summary>The path (from a row's entity) of the key that a row is kept under in the parameters.</summary>
        [Browsable(false), DefaultValue(null)]
        public AttributePath KeyPath { get; set; }

        /// <summary>The path (from the form's entity) of the rows' entities.</summary>
        [Browsable(false), DefaultValue(null)]
        public AttributePath DataPath { get; set; }

        /// <summary>The entity of the form the list is on.</summary>
        [Browsable(false)]
        public EntityData ContextObject => (FindForm() as VCLib.Client.VCLibDataForm)?.Entity;

        /// <summary>The values kept per row key beside the rows.</summary>
        [Browsable(false)]
        public RowParameters AdditionalParameters { get; } = new RowParameters();

        /// <summary>The attributes the list reads of the form's entity: the collection and, under it, the columns.</summary>
        public virtual Attributes.AttributeSet GetRequiredAttributes(VCLib.Client.AttributeContext context)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            if (!string.IsNullOrEmpty(BindableField))
            {
                set.Add(BindableField);
                if (__nb7d79eab9b0ea22442c3f665 != null)
                    set.GetNested(BindableField).AddRange(__nb7d79eab9b0ea22442c3f665);
            }
            return set;
        }

        /// <summary>The rows of the list.</summary>
        [Browsable(false)]
        public ListViewItemCollection ListItems => Items;

        /// <summary>The rows are shown with the columns' attributes.</summary>
        public override void RefreshItems() => RefreshListItems();

        /// <summary>Shows the rows of the bound collection with the columns' attributes.</summary>
        protected virtual void RefreshListItems()
        {
            Items.Clear();
            TakeHeaders();
            // The list shows a column per attribute where the form made no headers (details view shows only columns).
            ColumnHeaderCollection headers = ((ListView)this).Columns;
            if (View == View.Details && headers.Count == 0 && __nb7d79eab9b0ea22442c3f665 != null)
                for (int i = 0; i < __nb7d79eab9b0ea22442c3f665.Count; i++)
                    headers.Add(__nb7d79eab9b0ea22442c3f665[i], 100);
            if (!(Rows is IEnumerable<EntityData> entities))
                return;
            entities = EntityGraph.WithAdded(ContextObject, BindableField, entities);
            foreach (EntityData entity in entities)
            {
                ListViewItem item = new ListViewItem { Tag = entity };
                if (__nb7d79eab9b0ea22442c3f665 == null || __nb7d79eab9b0ea22442c3f665.Count == 0)
                    item.Text = entity.Caption;
                else
                {
                    for (int i = 0; i < __nb7d79eab9b0ea22442c3f665.Count; i++)
                    {
                        object value = new AttributePath(Array.ConvertAll(__nb7d79eab9b0ea22442c3f665[i].Split('.'), name => new __n311cf7ddb24ca552cab15fc6.AttributeKey(name))).Evaluate(entity);
                        string text = RecordUtils.ToString(value);
                        if (i == 0) item.Text = text; else item.SubItems.Add(text);
                    }
                }
                Items.Add(item);
            }
        }
    }

    /// <summary>Values kept by name, in the order they were added.</summary>
    public partial class RowParameters
    {
        private readonly List<RowParameter> items = new List<RowParameter>();

        /// <summary>The parameter of the name; null when there is none.</summary>
        public RowParameter this[string name] => items.Find(p => p.Name == name);

        public int Count => items.Count;

        public void Add(string name, string value) => items.Add(new RowParameter { Name = name, Value = value });

        public RowParameter GetParameterByIndex(int index) => items[index];

        public void Remove(RowParameter parameter) => items.Remove(parameter);
    }

    public partial class RowParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public override string ToString() => Value;
    }

    /// <summary>A code attribute edited as a set of flags: each checked item sets its bit (1 &lt;&lt; index).</summary>
    public partial class DbcBitCheckedListBox : CheckedListBox, IBindableControl
    {
        [DefaultValue(null)]
        public string BindableField { get; set; }

        /// <summary>The data name of the rows that name the flags; none when null.</summary>
        [DefaultValue(null)]
        public string FlagsTable { get; set; }

        private int loadedBits;
        private bool loadedEmpty = true;

        /// <summary>The bits of the checked items; the bits that no item shows keep the value they were loaded with.</summary>
        [Browsable(false)]
        public object BoundValue
        {
            get
            {
                int shown = Items.Count >= 31 ? -1 : (1 << Items.Count) - 1;
                int value = loadedBits & ~shown;
                foreach (int index in CheckedIndices)
                    value |= 1 << index;
                return value == 0 && loadedEmpty ? null : (object)value;
            }
            set
            {
                loadedEmpty = value == null;
                loadedBits = value == null ? 0 : Convert.ToInt32(value);
                for (int i = 0; i < Items.Count; i++)
                    SetItemChecked(i, (loadedBits & (1 << i)) != 0);
            }
        }
    }

    /// <summary>The data form as its designer half reaches it: the error provider and the caption.</summary>
    public partial interface BaseDataForm
    {
        ErrorProvider errorProvider { get; }

        string caption { get; set; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm : GEst.UI.BaseDataForm
    {
        ErrorProvider GEst.UI.BaseDataForm.errorProvider => errorProvider;

        string GEst.UI.BaseDataForm.caption { get => Text; set => Text = value; }
    }
}
