/*
 * Declares ContractProgram's column keys as static readonly ColumnDefinition fields, shared by
 * every instance and partial file and assignable only in a field initializer or the static
 * constructor; outside code reading one first runs that constructor.
 */
namespace Insurance.ContractPrograms
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class ContractProgram
	{
		/// <summary>
		/// Although these names start with a lowercase letter like private fields, the fields are
		/// public and visible to any code that references ContractProgram.
		/// </summary>
		public static readonly Columns.ColumnDefinition programIdKey;
		public static readonly Columns.ColumnDefinition insurancePremiumKey;
		public static readonly Columns.ColumnDefinition insuredSumKey;
		public static readonly Columns.ColumnDefinition workPercentKey;
		public static readonly Columns.ColumnDefinition availableSumKey;
		public static readonly Columns.ColumnDefinition hiddenPercentKey;
		public static readonly Columns.ColumnDefinition commonAvailableSumKey;
		public static readonly Columns.ColumnDefinition commonInsuredSumKey;
		public static readonly Columns.ColumnDefinition commonInsuredPremiumKey;
		public static readonly Columns.ColumnDefinition warrantyProgramKey;
		public static readonly Columns.ColumnDefinition contractSubjectUnitKey;
		public static readonly Columns.ColumnDefinition linkedProgramKey;
		public static readonly Columns.ColumnDefinition medicalServiceGroupKey;
		public static readonly Columns.ColumnDefinition usersKey;
		public static readonly Columns.ColumnDefinition sumRestKey;
		public static readonly Columns.ColumnDefinition caseAccountsKey;
		public static readonly Columns.ColumnDefinition contractProgramsKey;
		public static readonly Columns.ColumnDefinition agreementLinkContractProgramsKey;
		public static readonly Columns.ColumnDefinition contractProgramMovementsKey;
		public static readonly Columns.ColumnDefinition directionsKey;
		/// <summary>
		/// Static readonly fields cannot be reassigned after type initialization, so the set of
		/// keys stays fixed for the life of the process.
		/// </summary>
		public static readonly Columns.ColumnDefinition agreementLinkFlagKey;
	}
}
