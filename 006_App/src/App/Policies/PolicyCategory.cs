// The columns of a policy category under the names that its form (App/PolicyCategories/PolicyCategoryForm) binds its controls with.
namespace App.Policies
{
    public partial class PolicyCategory
    {
        public static Columns.ColumnKey CodeTextBox => CodeColumn;

        public static Columns.ColumnKey NameTextBox => NameColumn;

        public static Columns.ColumnKey DateBeginBox => DateBeginColumn;

        public static Columns.ColumnKey DateEndBox => DateEndColumn;

        public static Columns.ColumnKey IsActiveCheckBox => IsActiveColumn;

        public static Columns.ColumnKey ParentIdLinkBox => ParentColumn;
    }
}
