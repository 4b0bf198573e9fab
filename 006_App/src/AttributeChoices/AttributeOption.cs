/*
 * Wraps one candidate value of an attribute as an auto-sized radio button and keeps the value's
 * field, the object it came from and the group that owns it. The constructor builds the button
 * caption from the field. A null field gives an empty caption. When the group's attribute
 * description is an attribute or multi-attribute, the caption is a string built from the
 * referenced object. Otherwise it is a generic display string. Tag points back at the option, so
 * code holding only the control can reach it.
 */
using System.Drawing;
using System.Windows.Forms;
using AttributeGroups;

namespace AttributeChoices
{
    public partial class AttributeOption
    {
        public RadioButton radioButton;
        private AttributeGroup FParent;

        public AttributeGroup GetGroup()
        {
            return FParent;
        }

        private void SetGroup(AttributeGroup value)
        {
            FParent = value;
        }

        public ObjectField GetDescription()
        {
            return FDescription;
        }

        private void SetDescription(ObjectField value)
        {
            FDescription = value;
        }

        public FormContext GetAttribute()
        {
            return FAttribute;
        }

        private void SetAttribute(FormContext value)
        {
            FAttribute = value;
        }

        public AttributeOption(FormContext ownerObject, ObjectField objectField, AttributeGroup owner)
        {
            radioButton = new RadioButton();

            SetAttribute(ownerObject);

            if (objectField.IsNull)
            {
                radioButton.Text = string.Empty;
            }
            else if (owner.GetAttributeDescription().IsAttribute ||
                owner.GetAttributeDescription().IsMultiAttribute)
            {
                // For attribute and multi-attribute groups the field value must be a FormContext;
                // any other value makes this cast throw InvalidCastException.
                FormContext ownerObj = (FormContext)objectField.Value;
                EntityUtils.SetFullName(ownerObj, EntityUtils.GetFullName(FormContext.DisplayNameProperty));
                AttributeAsString.AttrAsString.SetString(ownerObj, false);
                radioButton.Text = GetStringValue.GetStringValue_(ownerObj);

                if (radioButton.Text.Length == 0)
                {
                    radioButton.Text = string.Empty;
                }
            }
            else
            {
                radioButton.Text = ObjRoutines.GetDisplayString(objectField, null,
                    ClassOperations.Instance, null, null);
            }

            radioButton.AutoSize = true;
            radioButton.Tag = this;
            // Description and group are stored only after the caption is computed, so the caption
            // logic reads the group through the owner parameter.
            SetDescription(objectField);
            SetGroup(owner);
        }

        public Size GetSize()
        {
            return radioButton.Size;
        }
    }
}
