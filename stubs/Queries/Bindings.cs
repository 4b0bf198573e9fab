using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Definitions;
using VCLib.Entities;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;

// Stand-in for the vendor framework's bindings: a read of one entity's rows by a condition, with
// the columns it reads.
namespace Bindings
{
    public partial class Binding
    {
        public string EntityName { get; set; }
        public Conditions.Condition Condition { get; set; }
        public readonly List<Columns.ColumnKey> Columns = new List<Columns.ColumnKey>();
    }
}

// Stand-in for the vendor framework's bindings (members that the 008_App export calls): the
// attributes that the records load, and the rows as a list.
namespace Bindings
{
    public partial class Binding
    {
        /// <summary>The attributes that the records of the list load (the stand-in's store reads whole rows).</summary>
        public Attributes.AttributeSet Attributes { get; } = new Attributes.AttributeSet();

        /// <summary>Whether GetList gives each row as the query of that row (a QueryResult) instead of its column values.</summary>
        public bool __n37b301ec9d238af2a1c66772 { get; set; }

        /// <summary>The rows that the condition selects, in key order.</summary>
        public IList GetList()
        {
            EntityDefinition definition = EntityDefinition.Get(EntityName);
            ArrayList list = new ArrayList();
            foreach (object key in DataStore.Current.Keys(definition, row => Condition == null || Condition.Accepts(row)))
            {
                if (__n37b301ec9d238af2a1c66772)
                    list.Add(new Collections2.QueryResult(definition, null).WhereKey(key));
                else
                {
                    Record row = DataStore.Current.Read(definition, key);
                    list.Add(Columns.Select(c => row.Get(c.Name)).ToArray());
                }
            }
            return list;
        }
    }
}

// Stand-in for the vendor's binding helpers (GEst.UI) as the App forms of 006_App call them: the
// binding of a control to an attribute (or a path of attributes) of the form's entity, its
// registration with the form, the filling of a list control with the rows its path reaches (kept
// where its filter holds), and the adding of a path to the attributes a form reads.
namespace GEst.UI
{
    public static partial class BindHelper
    {
        /// <summary>Binds the control to the attribute or path (its BindableField is the path's text).</summary>
        public static void Bind(Control control, GEst.Expression.Lexem path)
        {
            ControlUtils.SetBindableField(control, path == null ? null : path.Text);
        }

        public static void Bind(Control control, Columns.ColumnKey attribute)
        {
            ControlUtils.SetBindableField(control, attribute == null ? null : attribute.Name);
        }
    }

    public static partial class DataAccess
    {
        /// <summary>Registers the bound control with the form, which loads and saves its value.</summary>
        public static void AddBinding(VCLib.Client.VCLibDataForm form, Control control)
        {
            form.RegisterControl(control);
        }
    }

    public static partial class UITask
    {
        /// <summary>
        /// Fills the list with the rows that its path (BindableField) reaches from the entity of its
        /// form, keeping those for which its filter (DataSource) holds.
        /// </summary>
        public static void ExecuteLocal(DbcListView2 list)
        {
            VCLib.Client.VCLibDataForm form = list.FindForm() as VCLib.Client.VCLibDataForm;
            if (form == null || form.Entity == null || string.IsNullOrEmpty(list.BindableField))
                return;
            AttributeKey path = new AttributeKey(list.BindableField.Split('.').Select(name => new AttributeKey(name)).ToArray());
            IEnumerable<EntityData> rows = (path.Evaluate(form.Entity) as System.Collections.IEnumerable)?.OfType<EntityData>() ?? Enumerable.Empty<EntityData>();
            GEst.Expression.Lexem filter = list.DataSource as GEst.Expression.Lexem;
            if (filter != null)
                rows = rows.Where(row => __nb75dea943e97984e81c281da.Criteria.IsTrue(filter, row));
            list.BoundValue = rows.ToList();
            list.RefreshItems();
        }
    }

    public static partial class EntityUtils
    {
        /// <summary>Adds the path to the attributes read, in place of the same path added before.</summary>
        public static void AppendOrReplace(Attributes.AttributeSet attributes, GEst.Expression.Lexem path)
        {
            attributes.Remove(path.Text);
            attributes.Add(path.Text);
        }
    }

    public partial class DbcListView2
    {
        /// <summary>The filter that the rows shown must meet (a condition or a group of them).</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public object DataSource { get; set; }

        /// <summary>The path (from the form's entity) of the collection whose rows the list shows: its BindableField.</summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(null)]
        public GEst.Expression.Lexem DataPath
        {
            get => BindableField == null ? null : new GEst.Expression.Lexem(BindableField);
            set { BindableField = value?.Text; Hook(); }
        }
    }
}
