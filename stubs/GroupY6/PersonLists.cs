// Stand-in for the vendor's lists of a parent entity's collection as the insured forms use them
// (GEst.UI.DbcListView2): the path of the listed rows, the parent entity (a row of another list)
// whose collection the list shows, the add link that asks the form for the new rows; the node of a
// collection's row, the editor of a new row, the merge of attribute sets and the form's default action.
using System.Windows.Forms;
using VCLib.Entities;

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
