namespace App.Departments
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class Department
	{
		public static readonly Columns.ColumnDefinition DepartmentIdColumn;
		public static readonly Columns.ColumnDefinition CodeColumn;
		public static readonly Columns.ColumnDefinition NameColumn;
		public static readonly Columns.ColumnDefinition LpuColumn;
	}
}
