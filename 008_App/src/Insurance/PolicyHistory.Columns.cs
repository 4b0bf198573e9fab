/*
 * Declares PolicyHistory's column keys as static readonly ColumnDefinition fields. They are shared
 * by every instance and partial file, can be assigned only in a field initializer or the static
 * constructor, and stay fixed once type initialization ends. Outside code that reads one first
 * triggers that constructor.
 */
namespace Insurance
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class PolicyHistory
	{
		/// <summary>
		/// These fields are public despite the lowercase names, so renaming one breaks any code
		/// outside the class that reads it.
		/// </summary>
		public static readonly Columns.ColumnDefinition policyIdColumn;
		public static readonly Columns.ColumnDefinition numberColumn;
		public static readonly Columns.ColumnDefinition validThroughColumn;
		public static readonly Columns.ColumnDefinition issueDateColumn;
		public static readonly Columns.ColumnDefinition snilsColumn;
		public static readonly Columns.ColumnDefinition innColumn;
		public static readonly Columns.ColumnDefinition documentSeriesColumn;
		public static readonly Columns.ColumnDefinition documentNumberColumn;
		public static readonly Columns.ColumnDefinition documentDateBeginColumn;
		public static readonly Columns.ColumnDefinition documentDateEndColumn;
		public static readonly Columns.ColumnDefinition documentIssueNameColumn;
		public static readonly Columns.ColumnDefinition birthPlaceColumn;
		public static readonly Columns.ColumnDefinition policyOmsColumn;
		public static readonly Columns.ColumnDefinition korpColumn;
		public static readonly Columns.ColumnDefinition employmentDateColumn;
		public static readonly Columns.ColumnDefinition cehColumn;
		public static readonly Columns.ColumnDefinition tabColumn;
		/// <summary>
		/// historyIdColumn and policyIdColumn are separate keys; which column each holds is set by
		/// the static constructor.
		/// </summary>
		public static readonly Columns.ColumnDefinition historyIdColumn;
		public static readonly Columns.ColumnDefinition documentTypeColumn;
		public static readonly Columns.ColumnDefinition sexColumn;
		public static readonly Columns.ColumnDefinition employmentTypeColumn;
		public static readonly Columns.ColumnDefinition sumTypeColumn;
		public static readonly Columns.ColumnDefinition addressLegalColumn;
		public static readonly Columns.ColumnDefinition addressRealColumn;
		public static readonly Columns.ColumnDefinition usersColumn;
		public static readonly Columns.ColumnDefinition insuredColumn;
		public static readonly Columns.ColumnDefinition policyCategoryColumn;
		public static readonly Columns.ColumnDefinition contractSubjectUnitColumn;
		public static readonly Columns.ColumnDefinition exceptionColumn;
		public static readonly Columns.ColumnDefinition contractorColumn;
		public static readonly Columns.ColumnDefinition changeTypeColumn;
		/// <summary>
		/// changeTypeColumn and changesetColumn have near names and the same type, so swapping them
		/// where they are used still compiles.
		/// </summary>
		public static readonly Columns.ColumnDefinition changesetColumn;
	}
}
