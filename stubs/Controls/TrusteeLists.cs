// Stand-in for the vendor's list settings and entity editing (VCLib.Common, VCLib.Client, GEst.UI) as the
// trustee payment forms call them: a list's columns (attributes and sums over a collection), its sort,
// the condition that a row is of an entity, a collection's new, added and removed rows, the edit of an entity in
// its form and the return of its changes to the entity it was copied from.
using System;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Common
{
    /// <summary>How the changes of an edited copy reach the entity.</summary>
    public enum PersistMode
    {
        Update,
        Unite,
        Copy,
        Replace,
        Merge,
    }

    /// <summary>The columns of a list: attribute paths, and sums over a collection.</summary>
    public partial class ColumnCollection : GEst.Expression.AttributeCollection
    {
        public new void Add(__n311cf7ddb24ca552cab15fc6.AttributeKey column) => base.Add(column);
    }

    /// <summary>The column that sums an expression over the rows of a collection that meet the filter.</summary>
    public partial class AggregateColumn : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        public SumExpression Expression { get; }
        public VCLib.Expressions.FilterCondition Filter { get; }

        public AggregateColumn(string collection, SumExpression expression, VCLib.Expressions.FilterCondition filter) : base(collection)
        {
            Expression = expression;
            Filter = filter;
        }

        public override object Evaluate(object target)
        {
            decimal sum = 0;
            if (base.Evaluate(target) is System.Collections.Generic.IEnumerable<EntityData> rows)
                foreach (EntityData row in rows.Where(r => Filter == null || Filter.Matches(r)))
                    sum += Convert.ToDecimal(Expression.Attribute.Evaluate(row) ?? 0m);
            return sum;
        }
    }

    /// <summary>The sum of an attribute.</summary>
    public partial class SumExpression
    {
        public __n311cf7ddb24ca552cab15fc6.AttributeKey Attribute { get; }

        public SumExpression(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute)
        {
            Attribute = attribute;
        }
    }

    /// <summary>The order of a list's rows: by an attribute.</summary>
    public partial class SortDefinition
    {
        public SortColumn Column { get; }

        public SortDefinition(SortColumn column)
        {
            Column = column;
        }
    }

    public partial class SortColumn
    {
        public Columns.ColumnKey Attribute { get; }
        public bool Ascending { get; }

        public SortColumn(Columns.ColumnKey attribute, bool ascending)
        {
            Attribute = attribute;
            Ascending = ascending;
        }
    }

    /// <summary>An account number as a payment takes it.</summary>
    public partial class AccountNumber
    {
        public string Text { get; }

        private AccountNumber(string text)
        {
            Text = text;
        }

        public static AccountNumber Parse(string text) => new AccountNumber(text.Trim());

        public override string ToString() => Text;
    }

    /// <summary>The reference of a money transfer as a payment takes it.</summary>
    public partial class TransferReference
    {
        public string Text { get; }

        private TransferReference(string text)
        {
            Text = text;
        }

        public static TransferReference Parse(string text) => new TransferReference(text.Trim());

        public override string ToString() => Text;
    }
}

namespace VCLib.Common.Entity
{
    public static partial class EntityActions
    {
        /// <summary>The form that opened this one shows its entity again.</summary>
        public static void RefreshParent(VCLib.Client.VCLibDataForm form)
        {
            if (form.Owner is VCLib.Client.VCLibDataForm parent)
            {
                parent.LoadValues();
                parent.RefreshState();
            }
        }
    }
}

namespace VCLib.Expressions
{
    public partial class FilterCondition
    {
        /// <summary>The condition that the attribute equals the value (for an entity reference: that the row is of that entity).</summary>
        public FilterCondition(string attribute, object value) : this(new AttributePath(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute)), value, ComparisonOperator.Equal)
        {
        }

        /// <summary>Whether the entity meets the condition.</summary>
        public bool Matches(EntityData entity)
        {
            if (Value is EntityReference type)
            {
                Definitions.EntityDefinition target = Definitions.EntityDefinition.Get(type.EntityName);
                for (Definitions.EntityDefinition definition = entity.Definition; definition != null; definition = definition.BaseEntity)
                    if (definition == target)
                        return true;
                return false;
            }
            object value = Path.Evaluate(entity);
            int order = Comparer.Default.Compare(Convert.ToString(value), Convert.ToString(Value is DataValue v ? v.Value : Value));
            switch (Operator)
            {
                case ComparisonOperator.NotEqual: return !Equals(Convert.ToString(value), Convert.ToString(Value));
                case ComparisonOperator.Less: return order < 0;
                case ComparisonOperator.Greater: return order > 0;
                default: return Equals(Convert.ToString(value), Convert.ToString(Value is DataValue d ? d.Value : Value));
            }
        }

        private static class Comparer
        {
            public static readonly System.Collections.Comparer Default = System.Collections.Comparer.DefaultInvariant;
        }
    }
}

namespace GEst.UI
{
    public partial class DbcListView2
    {
        /// <summary>The order of the rows.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public VCLib.Common.SortDefinition SortDefinition { get; set; }

        /// <summary>The name of the colour table the rows are coloured by.</summary>
        [System.ComponentModel.DefaultValue(null)]
        public string ColorCacheName { get; set; }

        private LinkLabel editLinkLabel;

        /// <summary>The link that opens the chosen row's entity in its form.</summary>
        [System.ComponentModel.DefaultValue(null)]
        public LinkLabel EditLinkLabel
        {
            get => editLinkLabel;
            set { if (editLinkLabel != null) editLinkLabel.LinkClicked -= OnEditClicked; editLinkLabel = value; if (value != null) value.LinkClicked += OnEditClicked; }
        }

        private void OnEditClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SelectedEntity != null && VCLib.Client.ClientApplication.OpenForm(SelectedEntity) != null)
                RefreshItems();
        }
    }
}

namespace VCLib.Client
{
    /// <summary>Whether a form edits its entity or only shows it.</summary>
    public enum DataFormViewMode
    {
        Edit,
        View,
    }

    public partial class VCLibDataForm
    {
        /// <summary>How the form shows its entity (forms it opens show theirs the same way).</summary>
        public DataFormViewMode ViewMode => IsReadOnly ? DataFormViewMode.View : DataFormViewMode.Edit;

        /// <summary>Whether the form opens as a small window over the one that opened it.</summary>
        public bool IsPopupForm { get; set; }
    }
}

namespace GEst.UI
{
    public static partial class EntityEditor
    {
        /// <summary>The entity once its form (shown as the view mode says, over the parent form) was saved; null when cancelled.</summary>
        public static EntityData Edit(EntityData entity, bool modal, VCLib.Client.DataFormViewMode mode, VCLib.Client.VCLibDataForm parent, object path)
            => Edit(entity, modal, parent, parent, path);
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Takes the values of the edited copy (when it is another instance) and saves the entity with what it reaches.</summary>
        public void ApplyChanges(EntityData copy, VCLib.Common.PersistMode mode, object parameters)
        {
            if (copy != null && !ReferenceEquals(copy, this))
                foreach (string column in copy.Record.Columns.Where(copy.Record.IsChanged).ToList())
                    Record.Set(column, copy.Record.Get(column));
            EntityGraph.SaveChanges(this);
        }

        public void ApplyChanges(EntityData copy, object parameters) => ApplyChanges(copy, VCLib.Common.PersistMode.Update, parameters);
    }
}

namespace Acts
{
    public partial class EntityCollection
    {
        /// <summary>A new row of the collection's entity, its back reference pointing at the owner.</summary>
        public EntityData AddNew()
        {
            EntityData item = EntityData.Create(ItemDefinition.Name, true);
            Add(item);
            return item;
        }

        /// <summary>Points the row's back reference at the owner; the row is saved when the owner's changes are applied.</summary>
        public void Add(EntityData item)
        {
            if (item == null)
                return;
            item.Record.GetValue(Attribute.BackReference.Name).Value = Record.Key;
            lock (Added)
                Added.GetValue(Record, r => new System.Collections.Generic.List<EntityData>()).Add(item);
        }

        /// <summary>Takes the row out of the collection (its back reference no longer points at the owner); the owner's save deletes it from the store.</summary>
        public void Remove(EntityData item)
        {
            if (item != null && Equals(item.Record.Get(Attribute.BackReference.Name), Record.Key))
            {
                item.Record.Set(Attribute.BackReference.Name, null);
                lock (Removed)
                    Removed.GetValue(Record, r => new System.Collections.Generic.List<EntityData>()).Add(item);
            }
        }

        /// <summary>Deletes from the store the stored rows taken out of the record's collections since its last save.</summary>
        internal static void DeleteRemoved(Record owner)
        {
            System.Collections.Generic.List<EntityData> removed;
            lock (Removed)
                if (Removed.TryGetValue(owner, out removed))
                    Removed.Remove(owner);
            foreach (EntityData item in removed ?? new System.Collections.Generic.List<EntityData>())
                if (!item.IsNew())
                    item.Delete();
        }

        /// <summary>The rows taken out of the collections of a record and not yet deleted.</summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Record, System.Collections.Generic.List<EntityData>> Removed = new System.Runtime.CompilerServices.ConditionalWeakTable<Record, System.Collections.Generic.List<EntityData>>();

        /// <summary>The rows added to the collections of a record and not yet saved.</summary>
        internal static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Record, System.Collections.Generic.List<EntityData>> Added = new System.Runtime.CompilerServices.ConditionalWeakTable<Record, System.Collections.Generic.List<EntityData>>();
    }
}

namespace GEst.UI
{
    public partial class DbcListView2
    {
        /// <summary>The collection attribute of the form's entity whose rows the list shows.</summary>
        [System.ComponentModel.DefaultValue(null)]
        public string CollectionPropertyName { get => BindableField; set => BindableField = value; }
    }
}
