// Stand-in for the vendor's pieces that the case-by-policy form (Cases.CaseAddForm) calls: the entity and
// value helpers, entity keys and ids (GEst.Entity), the table query and data operations (GEst.DataAccess),
// the lookup runner and dialog (GEst.UI.Lookup), the form update manager, search colours and error wrapper
// (GEst.UI), the form's runtime parameters (GEst.Parametrization), and the query lexems it builds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace GEst.Entity
{
    public static partial class EntityHelper
    {
        /// <summary>The entity a view (or the entity itself) stands over.</summary>
        public static EntityData Unwrap(object item)
        {
            if (item == null || item is EntityData)
                return (EntityData)item;
            return item.GetType().GetProperty("Entity")?.GetValue(item) as EntityData;
        }

        /// <summary>Whether both stand over the same entity.</summary>
        public static bool AreEqual(object first, object second) => Equals(Unwrap(first), Unwrap(second));
    }

    public static partial class ValueHelper
    {
        public static string ToText(object value) => value == null ? null : Convert.ToString(value);

        public static bool IsEmpty(object value) => value == null || value is string text && text.Length == 0;

        public static DateTime? ToDate(object value) => value == null ? (DateTime?)null : Convert.ToDateTime(value);

        /// <summary>The Guid of a key (a number key of the store gives the Guid that holds it).</summary>
        public static Guid ToGuid(object value)
        {
            if (value == null)
                return Guid.Empty;
            if (value is Guid guid)
                return guid;
            if (Guid.TryParse(Convert.ToString(value), out guid))
                return guid;
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(Convert.ToInt64(value)).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
    }

    /// <summary>The key of a row: its partition, data name and id.</summary>
    public partial class EntityKey
    {
        public Partition Source { get; private set; }
        public string EntityName { get; private set; }
        public Guid Id { get; private set; }

        public static EntityKey Create(Partition source, string entityName, object id) => new EntityKey { Source = source, EntityName = entityName, Id = ValueHelper.ToGuid(id) };
    }

    /// <summary>The data names of the entities under their vendor ids.</summary>
    public partial class EntityID
    {
        public string Name { get; }

        private EntityID(string name)
        {
            Name = name;
        }

        public static readonly EntityID SchetSluch = new EntityID("IDES.SCHET_SLUCH");
    }
}

namespace GEst.DataAccess
{
    /// <summary>How a list's add came about: the list added the rows itself (Add) or left it to the handler (None).</summary>
    public enum DataOperation
    {
        None,
        Add,
        Edit,
        Delete,
    }

    /// <summary>A query of an entity's rows by a condition; its root carries the attributes it brings along.</summary>
    public partial class TableQuery
    {
        public string EntityName { get; private set; }
        public GEst.Expression.Lexem Where { get; private set; }
        public int MaxRows { get; set; }
        public Attributes.AttributeSet Attributes { get => Root.Attributes; set => Root.Attributes = value; }
        public QueryNode Root { get; } = new QueryNode();

        public static TableQuery Create(string entityName, GEst.Expression.Lexem where) => new TableQuery { EntityName = entityName, Where = where };

        /// <summary>The rows that meet the condition (at most MaxRows, when set).</summary>
        public VCLib.Client.SelectedGroup Execute()
        {
            VCLib.Client.SelectedGroup rows = new VCLib.Client.SelectedGroup();
            IEnumerable<EntityData> found = new __naebf51706cd1bceaacb53499.DataQuery(EntityName, Where).Execute();
            rows.AddRange(MaxRows > 0 ? found.Take(MaxRows) : found);
            return rows;
        }
    }

    /// <summary>A node of a query: the attributes read there, and the joins of its references or collections.</summary>
    public partial class QueryNode
    {
        public Attributes.AttributeSet Attributes { get; set; }
        public Dictionary<string, QueryNode> Joins { get; } = new Dictionary<string, QueryNode>();

        public QueryNode Join(Columns.ColumnKey attribute)
        {
            if (!Joins.TryGetValue(attribute.Name, out QueryNode node))
                Joins[attribute.Name] = node = new QueryNode();
            return node;
        }
    }
}

namespace GEst.UI.Lookup
{
    public static partial class LookupRunner
    {
        /// <summary>Opens the item's form (in the context of the form that edits the data context, where it has one); the item once saved (OK), null when cancelled.</summary>
        public static object Edit(object item, bool modal, EntityData context, Form owner, string caption)
        {
            EntityData entity = GEst.Entity.EntityHelper.Unwrap(item);
            string contextName = context == null ? null : VCLib.Client.ClientApplication.OpenedForms.OfType<VCLib.Client.VCLibDataForm>().LastOrDefault(f => ReferenceEquals(f.Entity, context))?.ContextName;
            if (contextName != null)
                return VCLib.SDProcessing.CustomFormAdministrator.ShowForm(entity, modal, contextName, owner) == null ? null : item;
            return GEst.UI.EntityEditor.Edit(entity, modal, owner, owner as VCLib.Client.VCLibDataForm, null) == null ? null : item;
        }

        /// <summary>Opens the item's form.</summary>
        public static void Open(object item, bool modal, EntityData context, object parent) => Edit(item, modal, context, parent as Form, null);
    }

    public static partial class LookupDialog
    {
        /// <summary>The row the user chose in the dictionary's list, or null.</summary>
        public static EntityData Select(VCLib.Client.DictionaryItem item) => VCLib.Client.FormManager.SelectRecord(item);
    }
}

namespace GEst.UI
{
    /// <summary>The colours of a search box: searching, found, not found, and normal.</summary>
    public static partial class SearchStateColors
    {
        public static Color Searching => Color.LightYellow;
        public static Color Found => Color.PaleGreen;
        public static Color NotFound => Color.LightPink;
        public static Color Normal => SystemColors.Window;
    }

    public static partial class ErrorManager
    {
        /// <summary>The error to throw for the exception, with the message (the exception itself when there is none).</summary>
        public static Exception Wrap(string message, Exception exception) => string.IsNullOrEmpty(message) ? exception : new ApplicationException(message, exception);
    }

    public static partial class FormUpdateManager
    {
        /// <summary>The open forms show the entity's rows again (the form that changed them, with its own).</summary>
        public static void UpdateEntity(string entityName, Form form, bool refreshOwner, bool refreshSelf)
        {
            if (form is VCLib.Client.VCLibDataForm dataForm)
            {
                if (refreshOwner)
                    VCLib.Common.Entity.EntityActions.RefreshParent(dataForm);
                if (refreshSelf && dataForm.Entity != null)
                    VCLib.Client.UI.MainForm.RefreshForm(dataForm);
            }
        }
    }

    public partial class UserAddEventArgs
    {
        /// <summary>What the list did before it raised the add.</summary>
        public GEst.DataAccess.DataOperation Operation { get; set; }
    }
}

namespace GEst.Parametrization
{
    /// <summary>The parameters a form runs with (the kind of application that opened it).</summary>
    public partial class RuntimeParams
    {
        public string ApplicationType { get; set; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The data form this one is placed in (null for a form of its own).</summary>
        public VCLibDataForm ParentDataForm => Parent?.FindForm() as VCLibDataForm;

        public GEst.Parametrization.RuntimeParams RuntimeParams { get; set; }

        public GEst.Parametrization.RuntimeParams GetRuntimeParams() => RuntimeParams ?? (RuntimeParams = new GEst.Parametrization.RuntimeParams());
    }
}

namespace GEst.Expression
{
    public partial class Lexem
    {
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => new VCLib.Expressions.CompareCriteria(left, right, VCLib.Expressions.CompareKind.Equal);

        public static AttributeKey Compare(AttributeKey left, AttributeKey right, VCLib.Expressions.CompareKind kind) => new VCLib.Expressions.CompareCriteria(left, right, kind);

        public static AttributeKey Constant(object value) => new VCLib.Expressions.ConstantExpression(value);

        public static AttributeKey Parameter(object value, object type) => new VCLib.Expressions.ConstantExpression(GEst.Entity.EntityHelper.Unwrap(value) ?? value);

        /// <summary>A function of the database named for an entity, over a key: its callers give none, so it gives none (as a referral's unset execution record).</summary>
        public static AttributeKey Function(string name, object first, object second) => new VCLib.Expressions.ConstantExpression(null);

        /// <summary>That a row of the entity meets the condition and refers (itself or through its references) to what the path gives on the tested row.</summary>
        public static AttributeKey Exists(string entityName, AttributeKey path, Lexem condition) => new ExistsReference(entityName, path, condition);

        [Serializable]
        private sealed class ExistsReference : AttributeKey
        {
            private readonly string entityName;
            private readonly AttributeKey path;
            private readonly Lexem condition;

            public ExistsReference(string entityName, AttributeKey path, Lexem condition) : base("exists " + entityName, new string[0])
            {
                this.entityName = entityName;
                this.path = path;
                this.condition = condition;
            }

            public override object Evaluate(object target)
            {
                EntityData value = path.Evaluate(target) as EntityData;
                return value != null && new __naebf51706cd1bceaacb53499.DataQuery(entityName, condition).Execute().Any(row => Reaches(row, value, 2));
            }

            /// <summary>Whether the row refers to the entity, itself or through the rows it refers to (up to depth steps).</summary>
            private static bool Reaches(EntityData row, EntityData entity, int depth)
            {
                foreach (References.ReferenceAttribute attribute in row.Definition.Attributes.OfType<References.ReferenceAttribute>())
                {
                    EntityData referred = row.Record.GetValue(attribute.Name).Value == null ? null : ((ReferenceValue)row.Record.GetValue(attribute.Name)).Entity;
                    if (referred != null && (Equals(referred, entity) || depth > 1 && Reaches(referred, entity, depth - 1)))
                        return true;
                }
                return false;
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
            }
        }
    }
}

namespace VCLib.Expressions
{
    public partial class LexemBuilder
    {
        /// <summary>The entity whose rows the path must reach (the path is read on the tested row).</summary>
        public string EntityName { get => Source; set { Source = value; Reaching = true; } }

        /// <summary>The condition the reached rows must meet.</summary>
        public GEst.Expression.Lexem Where { get => Condition; set => Condition = value; }
    }
}

namespace VCLib.Entities
{
    public partial class AttributePath
    {
        public static AttributePath Create(Columns.ColumnKey first, Columns.ColumnKey second, Columns.ColumnKey third, Columns.ColumnKey fourth) => new AttributePath(new[] { first, second, third, fourth });
    }
}


namespace GEst.UI
{
    /// <summary>
    /// A titled list of the rows of a collection of the form's entity (DataMember), each row showing the attributes
    /// (or paths) of DisplayAttributes; its add link raises UserAdd, its open link opens the chosen row's form.
    /// </summary>
    public partial class DbcGroupListView : DbcListView2
    {
        private LinkLabel openLinkLabel;

        /// <summary>The path of the collection whose rows the list shows.</summary>
        public AttributePath DataMember { get => DataAttribute == null ? null : new AttributePath(new AttributeKey(DataAttribute.Name)); set => DataAttribute = value == null ? null : new Columns.ColumnKey(value.Text); }

        public new Attributes.AttributeSet DisplayAttributes { get; set; }

        /// <summary>The flags the list's rows are shown with (e.g. how they are coloured).</summary>
        public List<string> BindingFlags { get; } = new List<string>();

        /// <summary>The entity the list's rows are read in the context of.</summary>
        public EntityData DataContext { get; set; }

        public LinkLabel OpenLinkLabel
        {
            get => openLinkLabel;
            set
            {
                if (openLinkLabel != null)
                    openLinkLabel.LinkClicked -= OnOpenClicked;
                openLinkLabel = value;
                if (value != null)
                    value.LinkClicked += OnOpenClicked;
            }
        }

        public void RefreshData() => RefreshItems();

        public override void RefreshItems()
        {
            if (DisplayAttributes == null)
            {
                base.RefreshItems();
                return;
            }
            Items.Clear();
            TakeHeaders();
            foreach (EntityData entity in Rows ?? Enumerable.Empty<EntityData>())
            {
                string[] cells = DisplayAttributes.Select(name => Convert.ToString(new AttributeKey(name.Split('.').Select(n => new AttributeKey(n)).ToArray()).Evaluate(entity))).ToArray();
                Items.Add(new ListViewItem(cells) { Tag = entity });
            }
        }

        private void OnOpenClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SelectedEntity != null)
                GEst.UI.EntityEditor.Edit(SelectedEntity, true, FindForm(), FindForm() as VCLib.Client.VCLibDataForm, null);
            RefreshItems();
        }
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        public AttributeSet(__n311cf7ddb24ca552cab15fc6.AttributeKey[] attributes) : this()
        {
            foreach (__n311cf7ddb24ca552cab15fc6.AttributeKey attribute in attributes)
                Add(attribute);
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The query node whose attributes (and joins) the list reads.</summary>
        public GEst.DataAccess.QueryNode Root { get; set; }
    }
}
