/*
 * Declares PolicyLinkContractProgram's column keys as static readonly ColumnDefinition fields,
 * shared by all instances and partial files; only a field initializer or the static constructor
 * can assign them, and outside code that reads one first runs that constructor.
 */
namespace PolicyLinks
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class PolicyLinkContractProgram
	{
		public static readonly Columns.ColumnDefinition PolicyLinkContractProgramIdColumn;
		public static readonly Columns.ColumnDefinition AmountColumn;
		public static readonly Columns.ColumnDefinition EffectiveDateColumn;
		public static readonly Columns.ColumnDefinition SoftPersonalSumColumn;
		public static readonly Columns.ColumnDefinition UsedSumColumn;
		public static readonly Columns.ColumnDefinition PolicyColumn;
		public static readonly Columns.ColumnDefinition ContractProgramColumn;
		public static readonly Columns.ColumnDefinition SumRestColumn;
		public static readonly Columns.ColumnDefinition PolicyAmountHistoriesColumn;
		public static readonly Columns.ColumnDefinition PersonalSumProgramsColumn;
		public static readonly Columns.ColumnDefinition PersonalRestColumn;
	}
}
