// DataLayer proxy bhz
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GEst.UI;

namespace DataLayer
{
    public static partial class bhz
    {
        private static readonly ConditionalWeakTable<Control, VCLib.Entities.EntityData> bound = new ConditionalWeakTable<Control, VCLib.Entities.EntityData>();

        /// <summary>Binds the link box to the entity: it shows the entity that the entity's attribute (Tag) refers to.</summary>
        public static void kpe(DbcLinkBox2 box, VCLib.Entities.EntityData entity)
        {
            Bind(box, entity);
            box.BoundValue = Value(box);
        }

        internal static void Bind(Control control, VCLib.Entities.EntityData entity)
        {
            bound.Remove(control);
            if (entity != null)
                bound.Add(control, entity);
        }

        /// <summary>The value of the control's attribute (its Tag) in the entity it is bound to (a reference gives the entity).</summary>
        internal static object Value(Control control)
        {
            string attribute = control.Tag as string;
            if (attribute == null || !bound.TryGetValue(control, out VCLib.Entities.EntityData entity) || entity.Definition.GetAttribute(attribute) == null)
                return null;
            VCLib.Entities.DataValue value = entity.Record.GetValue(attribute);
            return value is VCLib.Entities.ReferenceValue reference ? reference.Entity : value.Value;
        }

        internal static Attributes.AttributeSet Attributes(Control control)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            if (control.Tag is string attribute)
                set.Add(new Columns.ColumnKey(attribute));
            return set;
        }
    }
}
