namespace App.LpuContracts
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class LpuContractUnitHistory
	{
		public static readonly Columns.ColumnDefinition lpuContractUnitHistoryIdName;
		public static readonly Columns.ColumnDefinition sumName;
		public static readonly Columns.ColumnDefinition sumChangeName;
		public static readonly Columns.ColumnDefinition editDateTimeName;
		public static readonly Columns.ColumnDefinition contractSubjectLinkLpuContractName;
		public static readonly Columns.ColumnDefinition usersName;
	}
}
