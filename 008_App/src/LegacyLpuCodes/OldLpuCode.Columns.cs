namespace LegacyLpuCodes
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class OldLpuCode
	{
		public static readonly Columns.ColumnDefinition OldLpuCodeIdKey;
		public static readonly Columns.ColumnDefinition OldLpuCodeKey;
		public static readonly Columns.ColumnDefinition LpuKey;
	}
}
