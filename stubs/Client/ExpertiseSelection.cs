// Stand-in for the vendor's typed property expressions and data sources as the medical expertise
// form (MedicalExpertise/ExpertiseForm) uses them: property paths (single and chained through type
// casts), sets of properties, sort orders, enum and constant values, a data source that reads an
// entity's rows of the store with a filter, named actions (a process run by name), and the UI helpers
// of that form (message box, choosing a row of a named list, binding a control to a path).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using GEst.Expression;
using GEst.UI;
using VCLib.Entities;

namespace GEst.Expression.Selection
{
    /// <summary>Property paths: one property, or a chain of properties and type casts.</summary>
    public static partial class PropertyPath
    {
        public static AttributeKey Create(Lexem property) => property as AttributeKey ?? new AttributeKey(property.Text);

        public static AttributeKey Chain(Lexem[] nodes) => new AttributeKey(nodes.OfType<AttributeKey>().ToArray());
    }

    /// <summary>A set of properties.</summary>
    public static partial class PropertySet
    {
        public static AttributeKey[] Of(params Lexem[] properties) => properties.Select(PropertyPath.Create).ToArray();
    }

    /// <summary>The cast of a path to an entity type (no attribute of its own).</summary>
    public partial class TypeCast : AttributeKey
    {
        public string DataName { get; }

        public TypeCast(string dataName) : base(dataName, new string[0])
        {
            DataName = dataName;
        }

        public override object Evaluate(object target) => target;
    }

    /// <summary>The properties rows are sorted by, in order.</summary>
    public partial class SortOrder
    {
        public AttributeKey[] Keys { get; }

        private SortOrder(AttributeKey[] keys)
        {
            Keys = keys;
        }

        public static SortOrder Create(Lexem[] properties) => new SortOrder(properties.Select(PropertyPath.Create).ToArray());

        public List<EntityData> Apply(IEnumerable<EntityData> rows)
        {
            IOrderedEnumerable<EntityData> ordered = null;
            foreach (AttributeKey key in Keys)
            {
                Func<EntityData, object> value = e => key.Evaluate(e);
                ordered = ordered == null ? rows.OrderBy(value, Comparer<object>.Default) : ordered.ThenBy(value, Comparer<object>.Default);
            }
            return (ordered ?? rows).ToList();
        }
    }

    /// <summary>The value of an enumeration attribute (its code).</summary>
    public static partial class EnumValue
    {
        public static AttributeKey Get(int code, string dataName, string attribute) => new VCLib.Expressions.ConstantExpression(code);
    }

    public static partial class Constant
    {
        public static AttributeKey Of(object value) => new VCLib.Expressions.ConstantExpression(value);
    }

    /// <summary>The rows of an entity of the store that the filter admits.</summary>
    public partial class EntityDataSource
    {
        public string DataName { get; }

        private EntityDataSource(string dataName)
        {
            DataName = dataName;
        }

        public static EntityDataSource Get(string dataName) => new EntityDataSource(dataName);

        /// <summary>The attributes read with the rows (the store reads whole rows).</summary>
        public Attributes.AttributeSet Attributes { get; set; }

        public DataSession Filter { get; set; }

        public bool AllowCaching { get; set; }

        public bool IsReadOnly { get; set; }

        public System.Data.IsolationLevel IsolationLevel { get; set; }

        public List<EntityData> Load() => DataStore.Current.Select(Definitions.EntityDefinition.Get(DataName), r => true)
            .Where(e => Filter == null || Equals(Filter.Evaluate(e), true)).ToList();
    }

    /// <summary>A named action with its argument: the process of that name.</summary>
    public partial class ActionRequest
    {
        public VCLib.Common.Process Process { get; }

        private ActionRequest(VCLib.Common.Process process)
        {
            Process = process;
        }

        public static ActionRequest Create(string name, object argument)
        {
            VCLib.Common.Process process = new VCLib.Common.Process(name);
            process.Parameters["Argument"] = argument;
            return new ActionRequest(process);
        }
    }

    public static partial class ActionRunner
    {
        public static VCLib.Common.ProcessOutput Run(ActionRequest request) => VCLib.Common.ProcessRegistry.Run(request.Process);
    }

    /// <summary>Finds what an expression or a bound entity stands for (the entity itself here).</summary>
    public static partial class EntityResolver
    {
        public static object Resolve(object item, bool load) => item;
    }
}

namespace GEst.UI
{
    public static partial class MessageBoxEx
    {
        /// <summary>Shows the message box (while forms are not shown: keeps the text in ShownMessages and answers OK).</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (VCLib.Client.ClientApplication.ShowForms)
                return MessageBox.Show(owner, text, caption, buttons, icon);
            VCLib.Client.ClientApplication.ShownMessages.Add(text);
            return DialogResult.OK;
        }
    }

    /// <summary>Lets the user choose a row of the entity of the current one in its list.</summary>
    public static partial class Knowledge
    {
        /// <summary>The chosen row, as the same kind of object as the current one (an entity or a view of one); null when cancelled. A row added in the list opens in the list's context (its name).</summary>
        public static object GetSelectedItem(object current, bool modal, string listName, IWin32Window owner, object parameters)
        {
            EntityData entity = current as EntityData ?? (current as Domain.DomainObject)?.Entity;
            if (entity == null)
                return null;
            EntityData chosen = VCLib.Client.FormManager.SelectRecord(new VCLib.Client.DictionaryItem { ListName = entity.DataName, DisplayName = listName, TypeFilter = listName });
            return chosen == null || current is EntityData ? (object)chosen : Activator.CreateInstance(current.GetType(), chosen);
        }
    }

    public static partial class ExpressionBindings
    {
        /// <summary>Binds the control to the property path.</summary>
        public static void Bind(this Control control, AttributeKey path) => ControlUtils.SetBindableField(control, path?.Text);

        /// <summary>The condition the link box's rows must meet besides its own.</summary>
        public static void SetAdditionalFilter(this VCLibLinkBox box, AttributeKey filter) => box.Tag = filter;
    }
}

namespace VCLib.Client
{
    public static partial class EntityTypes
    {
        public static Definitions.EntityDefinition Get(string dataName) => Find(dataName);

        public static GEst.Expression.Selection.TypeCast Cast(string dataName) => new GEst.Expression.Selection.TypeCast(dataName);
    }

    public partial class VCLibDataForm
    {
        /// <summary>Registers the control with the form so that it gets and gives its value.</summary>
        protected void NotifyControlSubscribe(VCLibDataForm form, Control control) => form.RegisterControl(control);

        /// <summary>Whether a bound control holds a value other than the entity's.</summary>
        protected bool IsDataSetEditing
        {
            get
            {
                if (Entity == null)
                    return false;
                foreach (Control control in BoundControls)
                {
                    string name = ControlUtils.GetBindableField(control);
                    if (control is IBindableControl bindable && !string.IsNullOrEmpty(name) && Entity.Definition.GetAttribute(name) != null
                        && !(Entity.Record.GetValue(name) is ReferenceValue) && !Equals(Entity.Record.GetValue(name).Value, bindable.BoundValue))
                        return true;
                }
                return false;
            }
        }

        protected void RefreshBindings() => LoadValues();
    }
}

namespace GEst.UI
{
    /// <summary>What a list's rows belong to: the entity of the form that holds the list.</summary>
    public partial class ListOwner
    {
        public EntityData Parent { get; }

        public ListOwner(EntityData parent)
        {
            Parent = parent;
        }
    }

    public partial class DbcListView2
    {
        public ListOwner BoundEntity => new ListOwner((FindForm() as VCLib.Client.VCLibDataForm)?.Entity);
    }
}
