using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;
using System.Windows.Forms;

// Stand-in for the vendor's list pieces (GEst.Expression, GEst.UI) that the addresses form sets on the
// list of an insured's persons: the attribute paths its columns show, its default sorting, the editor
// of a row, the entity's caption as a column, a collection's new row and its order, an
// entity's instance for a session, and the registration of a list with its form.
namespace GEst.Expression
{
    /// <summary>The paths (attributes or paths of them) that the columns of a list show.</summary>
    public partial class PathElementList : VCLib.Entities.PathList
    {
        public PathElementList(AttributeKey[] elements) : base(elements.Select(e => new Path(e.Names)).ToArray())
        {
        }
    }

    /// <summary>The order a list shows its rows in.</summary>
    public partial class ListSorting
    {
        public SortField[] Fields { get; }

        public ListSorting(params SortField[] fields)
        {
            Fields = fields;
        }
    }

    /// <summary>A path the rows are ordered by, ascending or not.</summary>
    public partial class SortField
    {
        public AttributeKey Path { get; }
        public bool Ascending { get; }

        public SortField(AttributeKey path, bool ascending)
        {
            Path = path;
            Ascending = ascending;
        }
    }

    /// <summary>How a list's row is edited: in the row entity's own form.</summary>
    public partial class ListItemEditor
    {
        public static ListItemEditor CreateDefault() => new ListItemEditor();
    }
}

namespace GEst.UI
{
    public partial class DbcListView2
    {
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public GEst.Expression.ListSorting DefaultSorting { get; set; }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public GEst.Expression.ListItemEditor ItemEditor { get; set; }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The entity's caption (its text) as a column of a list.</summary>
        public static readonly AttributeKey CaptionAttribute = new CaptionKey();

        /// <summary>The entity's instance for the session: a stored row is one instance in the session (itself); a new one is copied as a new entity with its values (all but its key and collections).</summary>
        public EntityData Copy(object session)
        {
            if (!IsNew())
                return this;
            EntityData copy = Create(DataName, true);
            foreach (Attributes.AttributeDefinition attribute in Definition.Attributes)
                if (attribute != Definition.KeyAttribute && !(attribute is InverseReferences.InverseReferenceAttribute))
                    copy.Record.GetValue(attribute.Name).Value = Record.GetValue(attribute.Name).Value;
            return copy;
        }

        private sealed class CaptionKey : AttributeKey
        {
            public CaptionKey() : base("Caption", new string[0])
            {
            }

            public override object Evaluate(object target) => target?.ToString();
        }
    }
}

namespace Acts
{
    public partial class EntityCollection
    {
        private Comparison<EntityData> order;

        /// <summary>A new row of the collection's entity, pointing back at the owner.</summary>
        public EntityData CreateItem() => AddNew();

        /// <summary>Orders the rows by the paths (each ascending or not), the first path first.</summary>
        public void Sort(VCLib.Entities.PathList paths, bool[] ascending)
        {
            order = (a, b) =>
            {
                for (int i = 0; i < paths.Paths.Count; i++)
                {
                    AttributeKey path = paths.Paths[i];
                    int result = string.CompareOrdinal(Convert.ToString(Value(path.Evaluate(a))), Convert.ToString(Value(path.Evaluate(b))));
                    if (result != 0)
                        return ascending[i] ? result : -result;
                }
                return 0;
            };
        }

        /// <summary>The rows in the order set by Sort (as read where none is set).</summary>
        private List<EntityData> Ordered(List<EntityData> rows)
        {
            if (order != null)
                rows.Sort(order);
            return rows;
        }

        private static object Value(object value) => value is DataValue cell ? cell.Value : value;
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Binds the list (its rows) to the form's entity.</summary>
        public void RegisterListControl(System.Windows.Forms.Control list) => RegisterControl(list);
    }
}

// Stand-in for the vendor's lists of a parent entity's collection as the insured forms use them
// (GEst.UI.DbcListView2): the path of the listed rows, the parent entity (a row of another list)
// whose collection the list shows, the add link that asks the form for the new rows; the node of a
// collection's row, the editor of a new row, the merge of attribute sets and the form's default action.
namespace GEst.UI
{
    public partial class DbcListView2
    {
        private VCLib.Entities.EntityNode parentEntity;
        private string itemAttribute;
        private LinkLabel parentAddLinkLabel;

        /// <summary>The path from the form's entity to the listed rows.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public GEst.Expression.Path ListPath { get; set; }

        /// <summary>The attributes the list reads: its path.</summary>
        public Attributes.AttributeSet GetRequiredAttributes(VCLib.Client.AttributeContext context)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            if (ListPath != null)
                set.Add(ListPath.Text);
            return set;
        }

        /// <summary>The collection attribute of the parent entity whose rows the list shows.</summary>
        public void SetItemAttribute(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute) => itemAttribute = attribute.Text;

        /// <summary>The row whose collection (SetItemAttribute) the list shows; null: none.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public VCLib.Entities.EntityNode ParentEntity
        {
            get => parentEntity;
            set
            {
                parentEntity = value;
                BoundValue = value == null || itemAttribute == null ? null : value.Entity.Record.GetValue(itemAttribute);
            }
        }

        /// <summary>The link that adds rows to the parent entity's collection: the form makes them (UserAdd); they are saved and shown.</summary>
        [System.ComponentModel.DefaultValue(null)]
        public LinkLabel ParentAddLinkLabel
        {
            get => parentAddLinkLabel;
            set
            {
                if (parentAddLinkLabel != null)
                    parentAddLinkLabel.LinkClicked -= OnParentAddClicked;
                parentAddLinkLabel = value;
                if (value != null)
                    value.LinkClicked += OnParentAddClicked;
            }
        }

        private void OnParentAddClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ReadOnly || parentEntity == null)
                return;
            UserListModel model = new UserListModel();
            UserAdd?.Invoke(this, model);
            if (model.Cancel)
                return;
            foreach (EntityData item in model.Items)
                item?.Save();
            RefreshItems();
        }
    }
}

namespace VCLib.Entities
{
    /// <summary>A row of a collection as a list holds it.</summary>
    public partial class EntityNode
    {
        public EntityData Entity { get; }

        public EntityNode(EntityData entity)
        {
            Entity = entity;
        }
    }

    public partial class EntityData
    {
        /// <summary>Opens the entity's card over the form (the path is where the entity stands in the form's entity); the entity when the user saved it (or forms are not shown), else null.</summary>
        public object OpenEditor(bool modal, object parameters, System.Windows.Forms.Form owner, object path) => OpenItem(modal, owner, owner, parameters) != null ? this : null;
    }
}

namespace Acts
{
    public partial class EntityCollection
    {
        /// <summary>The node of the collection's row that is the entity, or null.</summary>
        public EntityNode Find(EntityData entity)
        {
            foreach (EntityData item in Items)
                if (item == entity || (entity != null && item.Key != null && Equals(item.Key, entity.Key) && item.DataName == entity.DataName))
                    return new EntityNode(item);
            return null;
        }
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>Adds the attributes of the other set that this one lacks.</summary>
        public void Merge(AttributeSet other)
        {
            foreach (string attribute in other)
                if (!Contains(attribute))
                    Add(attribute);
        }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Runs the form's default action: its accept button.</summary>
        public void PerformDefaultAction() => AcceptButton?.PerformClick();
    }
}
