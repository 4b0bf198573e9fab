namespace App.Ides.Rules
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class SumMovementRule
	{
		public static readonly Columns.ColumnDefinition SumMovementRuleIdColumn;
		public static readonly Columns.ColumnDefinition NameColumn;
		public static readonly Columns.ColumnDefinition PathToEditColumn;
		public static readonly Columns.ColumnDefinition AssignValueLexemColumn;
		public static readonly Columns.ColumnDefinition RuleDescriptionColumn;
		public static readonly Columns.ColumnDefinition ActiveRuleColumn;
		public static readonly Columns.ColumnDefinition ActivationOrderColumn;
		public static readonly Columns.ColumnDefinition EditTypeColumn;
		public static readonly Columns.ColumnDefinition MovementInitiationEntityColumn;

		/// <summary>The parsed PathToEdit and AssignValueLexem, kept after the first parse.</summary>
		private GEst.Expression.Path parsedPathToEdit;
		private Columns.ColumnKey parsedAssignValueLexeme;
	}
}
