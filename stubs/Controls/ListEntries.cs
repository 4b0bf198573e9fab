// Stand-in for the vendor's list entries (VCLib.Client) and entity rows (VCLib.Entities) as the dictionary
// forms of 006_App (TreeForms/HierarchyTreeForm, Pages/CommandPage) call them: a menu entry
// by its key, a group's entry by key, a dictionary's attributes and default command, and a row's
// caption, id, link, fields and record commands.
using System;
using System.Linq;
using System.Windows.Forms;
using Definitions;

namespace VCLib.Client
{
    public partial class ItemEntry
    {
        /// <summary>A menu item of the text, known by the key.</summary>
        public ItemEntry(string text, string key) : this(new ToolStripMenuItem(text) { Name = key })
        {
        }

        /// <summary>The key (name) of the entry's menu item.</summary>
        public string Key => (Item as ToolStripItem)?.Name;

        public string Name => Key;

        public string Text => (Item as ToolStripItem)?.Text ?? (Item as ItemGroup)?.DisplayName;

        public bool Enabled
        {
            get => (Item as ToolStripItem)?.Enabled ?? true;
            set { if (Item is ToolStripItem item) item.Enabled = value; }
        }
    }

    public partial class ItemGroup
    {
        /// <summary>The entry of the key, or null.</summary>
        public ItemEntry this[string key] => this.FirstOrDefault(e => e.Key == key);

        /// <summary>A group of the same entries (each a new menu item of the same text and key).</summary>
        public ItemGroup Clone()
        {
            ItemGroup group = new ItemGroup(DisplayName);
            foreach (ItemEntry entry in this)
                group.Add(entry is GEst.UI.FormCommand command ? new GEst.UI.FormCommand(command.Text, command.Process) : entry.Item is ToolStripItem ? new ItemEntry(entry.Text, entry.Key) : entry);
            return group;
        }
    }

    public partial class DictionaryItem
    {
        /// <summary>The attributes its list reads (null: none more than its own).</summary>
        public Attributes.AttributeSet Attributes { get; set; }

        public string Key => ListName;

        /// <summary>The list's default command: open the form of the selected row.</summary>
        public GEst.UI.FormCommand GetCommand() => new GEst.UI.FormCommand("Открыть", CommandRoutes.OpenForm, ListName);
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        private string caption;

        /// <summary>The caption of the list (a dictionary item's display name).</summary>
        public string Caption
        {
            get => this is VCLib.Client.DictionaryItem item ? item.DisplayName : caption;
            set { if (this is VCLib.Client.DictionaryItem item) item.DisplayName = value; else caption = value; }
        }

        /// <summary>The title the user gave the list's window (null: none).</summary>
        public string CustomTitle { get; set; }
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>Adds the attributes of the set (none for null), each once.</summary>
        public void AddRange(AttributeSet attributes)
        {
            if (attributes != null)
                foreach (string name in attributes.ToList())
                    if (!Contains(name))
                        base.Add(name);
        }
    }
}

namespace VCLib.Entities
{
    /// <summary>The related rows of an entity by attribute (its collections).</summary>
    public partial class EntityRelations
    {
        private readonly EntityData owner;

        public EntityRelations(EntityData owner)
        {
            this.owner = owner;
        }

        public object this[string name] => owner.Record.GetValue(name);
    }

    public partial class EntityData
    {
        /// <summary>The name field of the rows (the caption of a list).</summary>
        public static readonly GEst.UI.FieldRef NameField = new GEst.UI.FieldRef("Name");

        /// <summary>The key of the command that opens a row's form (a list's default command).</summary>
        public const string OpenFormCommand = GEst.UI.BaseForm.DefaultCommandKey;

        /// <summary>The stored row of the data name with the id.</summary>
        public static EntityData Get(string dataName, object id)
        {
            return DataStore.Current.Find(EntityDefinition.Get(dataName), id)
                ?? throw new ArgumentException(string.Format("{0} has no row {1}", dataName, id));
        }

        /// <summary>The caption of the row (its name, or its text where it has none).</summary>
        public string Caption => Definition.GetAttribute(Definition.CaptionName) != null && Convert.ToString(Record.Get(Definition.CaptionName)) is string name && name.Length > 0 ? name : ToString();

        public object Id => Key;

        /// <summary>The link of the row's list to its entity.</summary>
        public GEst.UI.EntityInfo Link => GEst.UI.EntityInfo.Find(DataName);

        /// <summary>Whether the row's form only shows it.</summary>
        public bool ReadOnly { get; set; }

        public EntityRelations Relations => new EntityRelations(this);

        /// <summary>Reads the row's attributes again (a tree's indexes brought up to date first).</summary>
        public void Load(Attributes.AttributeSet attributes)
        {
            Link?.IsTree();
            if (!IsNew())
                Reload();
        }

        /// <summary>The row read anew (a new row: itself).</summary>
        public EntityData Copy() => Key == null ? this : Load(Definition, Partition, Key);

        /// <summary>The value of the field (a referenced entity for a reference), or writes it.</summary>
        public object this[GEst.UI.FieldRef field]
        {
            get
            {
                DataValue cell = Record.GetValue(field.Name);
                return cell is ReferenceValue reference ? reference.Entity : cell.Value;
            }
            set => SetValue(field, value);
        }

        /// <summary>The commands of the row's context menu: open it, create a row of its entity.</summary>
        public VCLib.Client.ItemGroup GetCommands(object objectId)
        {
            return new VCLib.Client.ItemGroup
            {
                new GEst.UI.FormCommand("Открыть", VCLib.Client.CommandRoutes.OpenForm, DataName),
                new GEst.UI.FormCommand("Создать", "COMMAND_CREATE", DataName),
            };
        }
    }
}
