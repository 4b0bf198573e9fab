/*
 * Declares the column definitions of an account history record and, under DataSet, the column
 * names as string constants, one per definition: AmountColumn pairs with AmountColumnName,
 * "Amount". The definitions are readonly with no initializer, so only this type's static
 * constructor can assign them. C# runs that constructor before any static member is first used, so
 * callers always see the definitions already assigned.
 */
namespace AccountHistoryModels
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class AccountHistory
	{
		public static readonly Columns.ColumnDefinition HistoryIDColumn;
		public static readonly Columns.ColumnDefinition AccountIDColumn;
		public static readonly Columns.ColumnDefinition BeginDateColumn;
		public static readonly Columns.ColumnDefinition EndDateColumn;
		public static readonly Columns.ColumnDefinition AmountColumn;
		public static readonly Columns.ColumnDefinition BalanceColumn;
		public static readonly Columns.ColumnDefinition PaymentOrderColumn;
		public static readonly Columns.ColumnDefinition PaymentDateColumn;
		public static readonly Columns.ColumnDefinition PaymentAmountColumn;
		public static readonly Columns.ColumnDefinition NumberColumn;
		public static readonly Columns.ColumnDefinition ChangeTypeColumn;
		public static readonly Columns.ColumnDefinition ChangesetColumn;
		public static readonly Columns.ColumnDefinition LpuColumn;
		public static readonly Columns.ColumnDefinition ContractSubjectColumn;
		public static readonly Columns.ColumnDefinition DirectionsColumn;

		/// <summary>The column names of the entity's data set.</summary>
		public static class DataSet
		{
			/// <summary>
			/// Constants are copied into the calling code at compile time, so a changed name
			/// reaches another assembly only once that assembly is rebuilt.
			/// </summary>
			public const string HistoryIDColumnName = "HistoryID";
			public const string AccountIDColumnName = "AccountID";
			public const string BeginDateColumnName = "BeginDate";
			public const string EndDateColumnName = "EndDate";
			public const string AmountColumnName = "Amount";
			public const string BalanceColumnName = "Balance";
			public const string PaymentOrderColumnName = "PaymentOrder";
			public const string PaymentDateColumnName = "PaymentDate";
			public const string PaymentAmountColumnName = "PaymentAmount";
			public const string NumberColumnName = "Number";
			public const string ChangeTypeColumnName = "ChangeType";
			public const string ChangesetColumnName = "Changeset";
			public const string LpuColumnName = "Lpu";
			public const string ContractSubjectColumnName = "ContractSubject";
			/// <summary>
			/// The names match their definition fields one to one, in the same order, so a new
			/// column needs an entry in both lists.
			/// </summary>
			public const string DirectionsColumnName = "Directions";
		}
	}
}
