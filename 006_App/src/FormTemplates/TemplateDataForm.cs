/*
 * Edits a saved form template: its name, its category and whether it is shared. A shared template
 * has no owner. On the first InitControls call that has a template, the form queries the templates
 * for the same form name and entity name that belong to the current user or to no one. It fills
 * the editable category combo box with their distinct, non-empty categories, then sets the combo
 * text and the shared checkbox from the template. The two event handlers write user changes back
 * into the template and call SetModified. _firstInit keeps the checkbox handler from acting while
 * the form fills itself.
 */
using System;
using App.Base;
using GEst.Expression;

namespace FormTemplates
{
	public partial class TemplateDataForm : DataFormBase
	{
		private DataFormTemplate Template
		{
			get { return (DataFormTemplate)WorkingEntity; }
		}

		/// <summary>
		/// True until the first InitControls call that has a template. While it is true, checkbox
		/// changes are not written back.
		/// </summary>
		private bool _firstInit = true;

		public TemplateDataForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			InvoiceNumberTextBox.DataAttribute = DataFormTemplate.TemplateNameAttribute;
			RegisterBoundControl(InvoiceNumberTextBox);
		}

		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			AttributeSet attributes = base.GetRequiredAttributes(context);
			// When base returns null, a new set is returned without the template attributes.
			// Otherwise the four attributes are added so that InitControls can read them.
			if (attributes == null)
			{
				attributes = new AttributeSet();
			}
			else
			{
				attributes.Add(DataFormTemplate.FormNameAttribute);
				attributes.Add(DataFormTemplate.OwnerAttribute);
				attributes.Add(DataFormTemplate.CategoryAttribute);
				attributes.Add(DataFormTemplate.EntityNameAttribute);
			}
			return attributes;
		}

		public override void InitControls()
		{
			if (_firstInit && Template != null)
			{
				// SharedCheckBox_CheckedChanged ignores this assignment because _firstInit is
				// still true.
				SharedCheckBox.Checked = Template.Owner == null;
				EntityQuery query = new EntityQuery("VCLib.DATAFORM_TEMPLATE");
				query.Attributes.Add(DataFormTemplate.CategoryAttribute);
				DataSession condition = new DataSession();
				// The two conditions are joined with Or, so the query matches templates owned by
				// the current user and shared templates with no owner.
				DataSession ownerCondition = new DataSession(LogicalOperator.Or);
				ownerCondition.Add(new Condition(DataFormTemplate.OwnerAttribute, new ReferenceOperator(SessionInfo.CurrentUser, null)));
				ownerCondition.Add(new Condition(DataFormTemplate.OwnerAttribute, new NullOperator(null)));
				condition.Add(new Condition(DataFormTemplate.FormNameAttribute, new ReferenceOperator(Template.FormName, null)));
				condition.Add(ownerCondition);
				condition.Add(new Condition(DataFormTemplate.EntityNameAttribute, new ValueOperator(Template.EntityName.ToString())));
				((IConditionalQuery)query).Condition = condition;
				SelectedGroup results = query.Execute();
				// With no results, the combo box keeps its existing items.
				if (results.Count > 0)
				{
					AccountComboBox.Items.Clear();
					foreach (DataFormTemplate template in results)
					{
						// Empty and duplicate categories are skipped by string value. For example,
						// categories "A", "A" and empty give a single item "A".
						if (!template.Category.IsEmpty && AccountComboBox.Items.IndexOf(template.Category.ToString()) == -1)
						{
							AccountComboBox.Items.Add(template.Category.ToString());
						}
					}
				}
				AccountComboBox.Text = Template.Category.ToString();
				// This is cleared only after the checkbox and combo box are set, so from then on
				// checkbox changes update Owner.
				_firstInit = false;
			}
			base.InitControls();
		}

		private void AccountComboBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// An exception thrown by the assignment is shown through ErrorReporter and does
				// not leave the event handler.
				Template.Category.Value = AccountComboBox.Text;
				SetModified();
			}
			catch (Exception ex)
			{
				ErrorReporter.Show(ex);
			}
		}

		private void SharedCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!_firstInit)
			{
				// Checked means shared, which is stored as a null owner. Unchecked gives the
				// template to the current user.
				if (SharedCheckBox.Checked)
				{
					Template.Owner = null;
				}
				else
				{
					Template.Owner = SessionInfo.CurrentUser;
				}
				SetModified();
			}
		}
	}
}
