/*
 * Holds SumMovement's columns as ColumnDefinition values, not the ColumnKey values most other
 * entities use. Each field starts null, and only a static initializer or constructor of the class
 * can set it.
 */
namespace App.Ides
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class SumMovement
	{
		public static readonly Columns.ColumnDefinition SumMovementIdColumn;
		public static readonly Columns.ColumnDefinition CreationDateTimeColumn;
		public static readonly Columns.ColumnDefinition MovementSumColumn;
		public static readonly Columns.ColumnDefinition OwnerIdColumn;
		public static readonly Columns.ColumnDefinition OwnerTypeColumn;
		public static readonly Columns.ColumnDefinition MovementIdColumn;
		public static readonly Columns.ColumnDefinition EditTypeColumn;
		public static readonly Columns.ColumnDefinition MovementTypeColumn;
	}
}
