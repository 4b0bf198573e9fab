/*
 * Builds an edit form at run time from a list of attribute names. The constructor stores the
 * names, and the CustomInitControls override uses either those names or, when none were given, the
 * attributes of Context.Definition. For each name it places a label and a data control chosen by
 * the attribute's value type, binds the control to that attribute, registers it, and then sizes
 * the form to fit. CountryForm passes six names; the other forms in this file pass none.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Base;
using GEst.UI;

namespace Ides.Dictionaries
{
    /// <summary>
    /// Edit form of a dictionary row: a label and a data control for each attribute it is made with
    /// (or, made without, each attribute of the entity), bound to the attribute.
    /// </summary>
    public class DictionaryForm : DataFormBase
    {
        private readonly string[] attributes;

        public DictionaryForm(params string[] attributes)
        {
            this.attributes = attributes;
            Name = GetType().Name;
            AutoScroll = true;
        }

        protected override void CustomInitControls()
        {
            // A params call with no arguments gives an empty array, so forms such as RegionForm
            // take every attribute of the definition except the key attribute and inverse
            // references, in definition order.
            string[] names = attributes.Length > 0 ? attributes
                : Context.Definition.Attributes.Where(a => a != Context.Definition.KeyAttribute && !(a is InverseReferences.InverseReferenceAttribute)).Select(a => a.Name).ToArray();
            int top = 12;
            foreach (string name in names)
            {
                Attributes.AttributeDefinition attribute = Context.Definition.GetAttribute(name);
                // An unknown name leaves attribute null, so the null-conditional tests fail and
                // the name still gets a text box bound to it. The cast on the check-box branch
                // gives the whole conditional chain the type Control.
                Control control = attribute is References.ReferenceAttribute ? new VCLibLinkBox()
                    : attribute?.ValueType == typeof(Dates.DateValue) ? new VCLibDateBox()
                    : attribute?.ValueType == typeof(Flags.BoolValue) ? (Control)new DbcCheckBox()
                    : attribute?.ValueType == typeof(Amounts.MoneyValue) ? new DbcNumBox()
                    : new DbcTextBox();
                control.Name = name + "Box";
                // Rows start at 12 and are 26 pixels apart. The third row's control sits at y=64
                // and its label at y=67, so the text lines up with the box.
                control.Location = new Point(140, top);
                control.Size = new Size(300, 20);
                Controls.Add(new Label { Text = name, Location = new Point(12, top + 3), AutoSize = true });
                Controls.Add(control);
                ControlUtils.SetBindableField(control, name);
                RegisterControl(control);
                top += 26;
            }
            // With six names, top ends at 12+6*26=168, so the client area is 460 by 176. The width
            // leaves 20 pixels past the controls' right edge at 140+300=440.
            ClientSize = new Size(460, top + 8);
            Text = Context.Definition.Name;
        }
    }

    /// <summary>Country (IDES.COUNTRY).</summary>
    public class CountryForm : DictionaryForm
    {
        public CountryForm() : base("Name", "FullName", "Code", "Alpha2", "Alpha3", "Okato")
        {
        }
    }

    /// <summary>Region (IDES.REGION).</summary>
    public class RegionForm : DictionaryForm
    {
    }

    /// <summary>City district (IDES.DISTRICT).</summary>
    public class DistrictForm : DictionaryForm
    {
    }

    /// <summary>Exception (IDES.EXCEPTION).</summary>
    public class ExceptionForm : DictionaryForm
    {
    }

    /// <summary>Branch of the insurer (IDES.INSURANCE_COMPANY).</summary>
    public class InsuranceCompanyForm : DictionaryForm
    {
    }

    /// <summary>Individual person contractor (IDES.INDIVIDUAL_PERSON).</summary>
    public class IndividualPersonForm : DictionaryForm
    {
    }
}
