// Stand-in for the vendor's form binding pieces that the criteria form uses: an attribute descriptor
// (an attribute's name and the data name of the entities it refers to or holds), the "user adds a row"
// event of a list (the handler makes the rows and hands them back in the event's model), the form that
// opens an entity's own form for it, and the entity's transaction under its other names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Entities
{
    /// <summary>An attribute of an entity: its name and the data name of the entities it refers to (or holds).</summary>
    public partial class AttributeDescriptor
    {
        public string Name { get; }

        public string Target { get; }

        public AttributeDescriptor(string name, string target)
        {
            Name = name;
            Target = target;
        }

        /// <summary>The attribute with the type of its entities (itself).</summary>
        public AttributeDescriptor ObjectType => this;

        /// <summary>A descriptor is no row's attribute: it has no value.</summary>
        public object Value => null;

        public static implicit operator string(AttributeDescriptor attribute) => attribute?.Name;

        public override string ToString() => Name;
    }

    /// <summary>The unit of work an entity is edited in: the stand-in's store saves each entity by itself, so an attached entity is saved when it is saved.</summary>
    public partial class EntityTransaction
    {
        public EntityData Owner { get; }

        public List<EntityData> Attached { get; } = new List<EntityData>();

        public EntityTransaction(EntityData owner)
        {
            Owner = owner;
        }

        public void Attach(EntityData entity)
        {
            if (!Attached.Contains(entity))
                Attached.Add(entity);
        }
    }

    public partial class EntityData
    {
        private EntityTransaction transaction;

        /// <summary>The entity as it is kept (the stand-in keeps no copies: itself).</summary>
        public EntityData GetOriginal() => this;

        public EntityTransaction Transaction => transaction ?? (transaction = new EntityTransaction(this));
    }
}

namespace VCLib.Entities.Services.Factories
{
    public partial class RecordFactory
    {
        /// <summary>A new entity of the data name, not stored until it is saved.</summary>
        public EntityData CreateTransientEntity(string dataName, bool initialize) => CreateDynamicRecord(dataName, initialize);
    }
}

namespace GEst.UI
{
    public delegate void UserAddEventHandler(object sender, UserAddEventArgs e);

    public partial class UserAddEventArgs
    {
        private bool cancel;

        /// <summary>Whether the add is refused.</summary>
        public bool Cancel { get => cancel; set { cancel = value; LeftToList = !value; } }

        /// <summary>The rows the handler made, which the list adds.</summary>
        public List<EntityData> AddedItems { get; } = new List<EntityData>();
    }

    /// <summary>The add event of a list as the rows it adds.</summary>
    public partial class UserListModel : UserAddEventArgs
    {
        public List<EntityData> Items => AddedItems;
    }

    public partial class DbcListView2
    {
        /// <summary>The user asked to add a row (the add link); the handler makes the rows.</summary>
        public event UserAddEventHandler UserAdd;

        /// <summary>Shows the collection the attribute holds (its name), of rows of its target entity.</summary>
        public void SetEntityAttributes(AttributeDescriptor collection)
        {
            DataAttribute = new Columns.ColumnKey(collection.Name);
            ItemDataName = collection.Target;
        }

        public void SetDeleteLinkLabel(LinkLabel link) => DeleteLinkLabel = link;

        /// <summary>The link raises UserAdd; the rows the handler makes join the collection (pointing back at the form's entity) and are saved, then ItemsAdded.</summary>
        public void SetAddLinkLabel(LinkLabel link)
        {
            link.LinkClicked += (sender, e) => AddUserRows();
        }

        /// <summary>Rows were added to the list by its add link.</summary>
        public event UserListEventHandler ItemsAdded;

        /// <summary>Raises UserAdd and adds the rows the handler made; false when the handler left the add to the list (the list then adds its own row).</summary>
        private bool AddUserRows()
        {
            UserListModel model = new UserListModel();
            UserAdd?.Invoke(this, model);
            if (model.Cancel || model.Handled)
                return true;
            if (model.Items.Count == 0 && model.LeftToList)
                return false;
            EntityData owner = (FindForm() as VCLib.Client.VCLibDataForm)?.Entity;
            var collection = Rows as Acts.EntityCollection;
            var inverse = collection == null ? null : collection.Record.Definition.GetAttribute(collection.Column) as InverseReferences.InverseReferenceAttribute;
            foreach (EntityData item in model.Items)
            {
                if (item == null)
                    continue;
                if (inverse != null && owner != null && item.Definition.GetAttribute(inverse.BackReference.Name) != null)
                    item.Record.GetValue(inverse.BackReference.Name).Value = owner;
                item.Save();
            }
            RefreshItems();
            OnItemsAdded(model.Items);
            return true;
        }

        private void OnItemsAdded(IEnumerable<EntityData> rows)
        {
            UserListModel added = new UserListModel();
            foreach (EntityData row in rows)
                if (row != null)
                    added.Items.Add(row);
            if (added.Items.Count > 0)
                ItemsAdded?.Invoke(this, added);
        }
    }

    public partial class DbcComboBoxTbl
    {
        /// <summary>The attribute the list edits (its BindableField).</summary>
        [Browsable(false), DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }
    }

    public partial class VCLibLinkBox
    {
        /// <summary>The reference attribute the link edits, with the entity it points at.</summary>
        [Browsable(false), DefaultValue(null)]
        public AttributeDescriptor ObjectType
        {
            get => BindableField == null ? null : new AttributeDescriptor(BindableField, TargetName);
            set { BindableField = value?.Name; TargetName = value?.Target; }
        }
    }

    public static partial class ButtonUtils
    {
        /// <summary>The form the control is on.</summary>
        public static Form GetParentForm(Control control) => control?.FindForm();
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>Opens the entity's own form (COMMAND_OPEN_FORM) over the owner; the entity.</summary>
        public EntityData ShowDbObjForm(EntityData entity, bool modal, object context, Control owner, Form parent)
        {
            ClientApplication.OpenForm(entity);
            return entity;
        }
    }
}
