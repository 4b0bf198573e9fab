/*
 * Declares MedicalExpertiseSchet's columns as ColumnDefinition fields, each null until the static
 * constructor sets it. Like SumMovement's and unlike most entities here, they are ColumnDefinition
 * values, which AttributeSetBuilder.Add takes directly.
 */
namespace Billing.Expertise.Schet
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class MedicalExpertiseSchet
	{
		public static readonly Columns.ColumnDefinition MedicalExpertiseSchetIDColumn;
		public static readonly Columns.ColumnDefinition ItemCountColumn;
		public static readonly Columns.ColumnDefinition ActualItemsCountColumn;
		public static readonly Columns.ColumnDefinition MedicalExpertiseColumn;
		public static readonly Columns.ColumnDefinition SchetColumn;
		public static readonly Columns.ColumnDefinition MedicalRequestColumn;
		public static readonly Columns.ColumnDefinition MedicalExpertiseItemsColumn;
		public static readonly Columns.ColumnDefinition MedicalExpertiseGroupsColumn;
	}
}
