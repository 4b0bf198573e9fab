/*
 * Declares the column definitions of an agreement history record: its period, form, subject,
 * change type, changeset, payment schedule, linked programs and amount. Being readonly without
 * initializers, they can be assigned only in this type's static constructor.
 */
namespace Agreement.History
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class AgreementHistory
	{
		public static readonly Columns.ColumnDefinition HistoryIdKey;
		public static readonly Columns.ColumnDefinition AgreementIdKey;
		public static readonly Columns.ColumnDefinition DateBeginKey;
		public static readonly Columns.ColumnDefinition DateEndKey;
		public static readonly Columns.ColumnDefinition FormKey;
		public static readonly Columns.ColumnDefinition ContractSubjectKey;
		public static readonly Columns.ColumnDefinition ChangeTypeKey;
		public static readonly Columns.ColumnDefinition ChangesetKey;
		public static readonly Columns.ColumnDefinition PaymentScheduleKey;
		public static readonly Columns.ColumnDefinition AgreementLinkContractProgramsKey;
		public static readonly Columns.ColumnDefinition AmountKey;
	}
}
