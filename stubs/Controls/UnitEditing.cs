// Stand-in for the vendor's list pieces as the contract unit editor uses them: a list bound to a
// collection attribute by name, its column paths (the first one is the text of a row) and its own
// "add" command, the rows it shows, the rows of a dictionary that a choice leaves out or filters by,
// the choice dialog, the values a path gives over rows, a sub-query condition and the add event's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.UI
{
    public partial class DbcListView2
    {
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }

        /// <summary>The paths each row shows (the first one is the row's text).</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public PathList ColumnPaths
        {
            get => columnPaths;
            set
            {
                columnPaths = value;
                DisplayAttributes = value == null || value.Paths.Count == 0 ? null : new AttributePath((AttributeKey)value.Paths[0]);
            }
        }

        private PathList columnPaths;

        /// <summary>Whether the list's context menu offers "add", which raises UserAdd.</summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowUserAdd
        {
            get => ContextMenuStrip != null;
            set
            {
                if (!value)
                {
                    ContextMenuStrip = null;
                    return;
                }
                ContextMenuStrip = new ContextMenuStrip();
                ContextMenuStrip.Items.Add("Добавить", null, (sender, e) => AddUserRows());
            }
        }

        /// <summary>The rows the list shows (the filter is not used by the stand-in).</summary>
        public List<EntityData> GetItems(object filter) => (Rows ?? Enumerable.Empty<EntityData>()).ToList();
    }

    public partial class UserAddEventArgs
    {
        /// <summary>The rows the handler made.</summary>
        public List<EntityData> Items => AddedItems;
    }

    /// <summary>The values that a path gives over rows.</summary>
    public static partial class ValueCollector
    {
        /// <summary>The values the path gives on each row; a path that starts at the rows' owner (its collection) is read from the step the row has.</summary>
        public static List<object> Collect(IEnumerable<EntityData> rows, GEst.Expression.Path path)
        {
            string[] names = ((AttributeKey)path).Names;
            return rows.Select(row =>
            {
                string[] rest = names.SkipWhile(name => row.Definition.GetAttribute(name) == null).ToArray();
                return rest.Length == 0 ? null : new AttributeKey(rest.Select(name => new AttributeKey(name)).ToArray()).Evaluate(row);
            }).Where(value => value != null).ToList();
        }
    }

    /// <summary>The dialog the user chooses rows of a dictionary in.</summary>
    public static partial class SelectionDialog
    {
        /// <summary>The chosen rows that the dictionary's filter keeps and its excluded values don't name; null when cancelled.</summary>
        public static VCLib.Client.SelectedGroup Show(VCLib.Client.DictionaryItem item)
        {
            VCLib.Client.SelectedGroup chosen = VCLib.Client.ClientApplication.SelectObjects(item, true);
            if (chosen == null)
                return null;
            GEst.Expression.Lexem filter = item.Filter as GEst.Expression.Lexem;
            return new VCLib.Client.SelectedGroup(chosen.Where(row =>
                (filter == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(filter, row))
                && (item.ExcludedValues == null || !item.ExcludedValues.Cast<object>().Any(v => VCLib.Expressions.Comparison.Holds(row, v, VCLib.Expressions.CompareKind.Equal)))));
        }
    }
}

namespace VCLib.Entities
{
    public partial class PathList
    {
        /// <summary>The paths, as expressions.</summary>
        public List<GEst.Expression.Path> Paths { get; } = new List<GEst.Expression.Path>();

        public PathList()
        {
        }

        public PathList(GEst.Expression.Path[] paths) : base(paths.Select(p => p.Text))
        {
            Paths.AddRange(paths);
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>Whether all rows are offered at once.</summary>
        public bool ShowAll { get; set; } = true;

        /// <summary>The values whose rows the choice leaves out.</summary>
        public IEnumerable ExcludedValues { get; set; }
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        /// <summary>The data name of the entity whose rows the list shows.</summary>
        public string TableName { get => ListName; set => ListName = value; }
    }
}

namespace GEst.Expression
{
    /// <summary>The condition that some row of the entity meets the condition.</summary>
    [Serializable]
    public partial class SubqueryCondition : SubQuery
    {
        public SubqueryCondition(string entityName, Lexem condition)
        {
            EntityName = entityName;
            Filter = condition;
        }
    }
}
