/*
 * Binds the designer-built edit controls to a policy category entity. The layout code leaves every
 * PropertyName null, and CustomInitControls gives each control its column name and registers it
 * with the base form.
 */
using App.Base;

namespace App.PolicyCategories
{
    public partial class PolicyCategoryForm : DataFormBase
    {
        /// <summary>
        /// A null Entity yields null here, and an Entity of any other type throws
        /// InvalidCastException.
        /// </summary>
        private PolicyCategoryColumn Columns
        {
            get { return (PolicyCategoryColumn)Entity; }
        }

        public PolicyCategoryForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each PropertyName is assigned before its RegisterControl call, so every control
            // already carries its property name when registered.
            CodeDbcTextBox.PropertyName = PolicyCategoryColumn.CodeTextBox;
            RegisterControl(CodeDbcTextBox);
            NameDbcTextBox.PropertyName = PolicyCategoryColumn.NameTextBox;
            RegisterControl(NameDbcTextBox);
            DateBeginDateBox3.PropertyName = PolicyCategoryColumn.DateBeginBox;
            RegisterControl(DateBeginDateBox3);
            DateEndDateBox3.PropertyName = PolicyCategoryColumn.DateEndBox;
            RegisterControl(DateEndDateBox3);
            IsActiveDbcCheckBox.PropertyName = PolicyCategoryColumn.IsActiveCheckBox;
            RegisterControl(IsActiveDbcCheckBox);
            ParentIDLinkBox.PropertyName = PolicyCategoryColumn.ParentIdLinkBox;
            RegisterControl(ParentIDLinkBox);
        }
    }
}
