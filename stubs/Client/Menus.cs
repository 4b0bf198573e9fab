// Stand-in for the vendor's client menus (VCLib.Client): the menu group of the main window that each
// client module fills (groups and entries; a dictionary item makes the menu item that opens an
// entity's list, COMMAND_OPEN_LIST), the form context a command opens a form in, and the command
// routes (a command name with an entity's data name) that lead to the module that registered them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>An entry of a menu group: a menu item (ToolStripItem) or a sub-group.</summary>
    public partial class ItemEntry
    {
        public object Item { get; }

        public ItemEntry(object item)
        {
            Item = item;
        }

        public override string ToString() => Convert.ToString((Item as ToolStripItem)?.Text ?? (Item as ItemGroup)?.DisplayName);
    }

    /// <summary>A dictionary of the menu: the entity whose list its menu item opens, and the list's filter.</summary>
    public partial class DictionaryItem : __n490ce35acef5a6e840cd261a.TableBinding
    {
        public string DisplayName { get; set; }

        public bool IsExpandable { get; set; }

        public string Caption { get => DisplayName; set => DisplayName = value; }

        /// <summary>The condition that selects the list's rows (null: all rows).</summary>
        public object FilterExpression { get; set; }

        public string FilterColumnAlias { get; set; }

        public string AbbrColumnAlias { get; set; }

        public bool EnabledByDefault { get; set; } = true;

        /// <summary>The menu item that opens the list (COMMAND_OPEN_LIST for the entity).</summary>
        public ToolStripMenuItem CreateMenuItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(DisplayName) { Tag = this, Name = ListName };
            item.Click += (sender, e) => ClientApplication.OpenList(this);
            return item;
        }

        public override string ToString() => DisplayName;
    }

    /// <summary>A group of the menu: its entries in the order they were added.</summary>
    public partial class ItemGroup : Collection<ItemEntry>
    {
        public string DisplayName { get; set; }

        public ItemGroup()
        {
        }

        public ItemGroup(string displayName)
        {
            DisplayName = displayName;
        }

        /// <summary>A new sub-group of the caption, added to this group.</summary>
        public ItemGroup CreateMenuItem(string displayName)
        {
            ItemGroup group = new ItemGroup(displayName);
            Add(new ItemEntry(group));
            return group;
        }

        /// <summary>The sub-group of the caption, made when it isn't there.</summary>
        public ItemGroup GetGroup(string displayName)
        {
            return this.Select(e => e.Item).OfType<ItemGroup>().FirstOrDefault(g => g.DisplayName == displayName) ?? CreateMenuItem(displayName);
        }

        /// <summary>The menu items of the group and of its sub-groups.</summary>
        public IEnumerable<ToolStripItem> AllItems()
        {
            foreach (ItemEntry entry in this)
            {
                if (entry.Item is ItemGroup group)
                    foreach (ToolStripItem inner in group.AllItems())
                        yield return inner;
                else if (entry.Item is ToolStripItem item)
                    yield return item;
            }
        }

        public override string ToString() => DisplayName;
    }

    /// <summary>Where a module's command shows: in a list, on a form, or both.</summary>
    public enum FormCommandTarget
    {
        List,
        Form,
        All,
        Context,
        Toolbar,
        GridRightButtonMenu,
        Query,
        /// <summary>A folder (list) of rows: the list's commands.</summary>
        Folder = List,
    }

    /// <summary>
    /// The context of a form (the files reach the entity itself under the name FormContext,
    /// Enterprise/GlobalUsings.Client.cs): the entity the form shows.
    /// </summary>
    public partial class FormContext
    {
        public EntityData Entity { get; set; }
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    /// <summary>The binding of a list to the entity whose rows it shows.</summary>
    public partial class TableBinding
    {
        /// <summary>The data name of the entity whose rows the list shows.</summary>
        public string ListName { get; set; }

        public string EntityName { get => ListName; set => ListName = value; }

        public string __n98c1605a50d449206565d8bd { get => ListName; set => ListName = value; }
    }
}

namespace __nf26475860db5c2db62d69293
{
    /// <summary>The kind of a command route (the command runs in the client).</summary>
    public enum __nf46e40d18a0ebee91787480f
    {
        __n9e15ae2cd2e287f7c12f7e68,
    }
}
