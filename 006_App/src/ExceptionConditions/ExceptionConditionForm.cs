/*
 * Edits an exception record made of a list of named conditions, an expression editor for the
 * selected condition, and a switch option chosen from a combo box. CustomInitControls binds the
 * list to the record's conditions and sets the editor as the list's detail editor, so the row
 * chosen in the list decides what the editor shows. Each InitControls call sets the editor's
 * default filter from the record's target entity, using a fixed descriptor when there is none.
 * GetRequiredAttributes asks for the target entity so that InitControls can read it.
 */
using App.Base;

namespace ExceptionConditions
{
	public partial class ExceptionConditionForm : DataFormBase
	{
		private ExceptionFormRecord Record
		{
			get { return (ExceptionFormRecord)WorkingEntity; }
		}

		public ExceptionConditionForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ExceptionConditionsListView.DataAttribute = ExceptionFormRecord.ConditionsAttribute;
			ExceptionConditionsListView.DisplayAttributes = new AttributePath(new AttributeInfo[] { ExceptionCondition.NameAttribute });
			ExceptionConditionsListView.AddLinkLabel = AddFilterLinkLabel;
			ExceptionConditionsListView.DeleteLinkLabel = DelFilterLinkLabel;
			RegisterBoundControl(ExceptionConditionsListView);
			// The editor is bound to an attribute of ExceptionCondition, not of the record, so it
			// edits whichever condition the list passes to it as its detail editor.
			_conditioneditor.DataAttribute = ExceptionCondition.ConditionAttribute;
			_conditioneditor.DefaultFilterValue = "IDES.SCHET_SLUCH";
			ExceptionConditionsListView.DetailEditor = _conditioneditor;
			SwitchOptionComboBox.DataAttribute = ExceptionFormRecord.SwitchOptionAttribute;
			RegisterBoundControl(SwitchOptionComboBox);
		}

		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			AttributeSet attributes = base.GetRequiredAttributes(context);
			// The target entity is added under this form's own entity name, because InitControls
			// reads it through Record.TargetEntity.
			attributes[EntityName].Add(ExceptionFormRecord.TargetEntityAttribute);
			return attributes;
		}

		public override void InitControls()
		{
			// The editor stays disabled until a condition is selected in the list.
			_conditioneditor.Enabled = ExceptionConditionsListView.SelectedEntity != null;
			ExceptionFormRecord record = Record;
			string filterValue;
			if (record == null)
			{
				filterValue = null;
			}
			else
			{
				EntityDescriptor descriptor = record.TargetEntity;
				if (descriptor == null)
				{
					filterValue = null;
				}
				else
				{
					filterValue = descriptor.ToString();
				}
			}
			// This covers both a missing record and a record with no target entity, and gives the
			// same value as the one set in CustomInitControls.
			if (filterValue == null)
			{
				filterValue = "IDES.SCHET_SLUCH";
			}
			_conditioneditor.DefaultFilterValue = filterValue;
			base.InitControls();
		}
	}
}
