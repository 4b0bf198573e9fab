// Stand-in for the vendor's pieces that the address block of 006_App (App/Services/Links/ServiceLinkForm) calls: the expressions of its filters (an attribute equal to a
// constant, an attribute path as a field to read), the handler that shows an error of a control's
// event, the last city chosen in an address, and a text box that shows its attribute's value again.
using System;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.Expression
{
    public static partial class MonoBinaryBooleanOperator
    {
        /// <summary>The condition that both sides give the same value (entities by key).</summary>
        public static AttributeKey Equal(AttributeKey left, AttributeKey right) => __nb75dea943e97984e81c281da.Criteria.Equal(left, right);
    }

    public partial class ObjectExpression
    {
        /// <summary>A constant value (an entity is compared by its key).</summary>
        public static AttributeKey Constant(object value, object type) => new VCLib.Expressions.ConstantExpression(value);

        /// <summary>The field (an attribute path, or several) that a form of the data name reads.</summary>
        public static Lexem Field(string dataName, bool required, Path[] paths)
        {
            return new Lexem(string.Join(",", paths.Select(p => p.Text)));
        }
    }
}

namespace VCLib.Client
{
    public static partial class ExceptionHandler
    {
        /// <summary>Shows the error to the user.</summary>
        public static void Handle(Exception error)
        {
            MessageBox.Show(error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the address forms give it.</summary>
        public object DataSource
        {
            get => Entity;
            set => Entity = value as VCLib.Entities.EntityData;
        }

        /// <summary>The data name of the form's entity.</summary>
        public string DataSourceType => Entity?.DataName;

        /// <summary>Whether the bound controls only show the values (IsReadOnly).</summary>
        public bool ReadOnly
        {
            get => IsReadOnly;
            set => IsReadOnly = value;
        }

        /// <summary>Brings the enabled state of the bound controls up to date.</summary>
        public virtual void UpdateEnabledState()
        {
            SetControlBindingEnabledState();
        }
    }
}

namespace VCLib.SDProcessing
{
    public static partial class ServiceSDProcessing
    {
        /// <summary>The city chosen last in an address (a new address starts with it); null before any.</summary>
        public static VCLib.Entities.EntityData LastCity { get; set; }
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>Shows the value of the box's attribute of its form's entity again (after another control changed it); a box of an attribute the form's entity lacks (a row's, which its list shows) keeps its value, and so does a box whose text its attribute refused.</summary>
        public void RefreshValue()
        {
            VCLib.Client.VCLibDataForm form = FindForm() as VCLib.Client.VCLibDataForm;
            if (form?.Entity == null || form.HoldsRefusedText(this) || string.IsNullOrEmpty(BindableField) || form.Entity.Definition.GetAttribute(BindableField.Split('.')[0]) == null)
                return;
            AttributeKey path = new AttributeKey(BindableField.Split('.').Select(name => new AttributeKey(name)).ToArray());
            object value = path.Evaluate(form.Entity);
            BoundValue = value is VCLib.Entities.DataValue cell ? cell.Value : value;
        }
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>Adds the field (an attribute path) to the attributes read.</summary>
        public void AddAttribute(GEst.Expression.Lexem field)
        {
            if (field != null && !Contains(field.Text))
                base.Add(field.Text);
        }
    }
}
