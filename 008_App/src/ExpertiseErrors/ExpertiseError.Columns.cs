/*
 * Declares the ExpertiseError column keys as static readonly ColumnDefinition fields, shared by
 * every instance and every partial file of the class; only a field initializer or the static
 * constructor can assign them.
 */
namespace ExpertiseErrors
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class ExpertiseError
	{
		public static readonly Columns.ColumnDefinition ExpertiseErrorIdKey;
		public static readonly Columns.ColumnDefinition CodeKey;
		public static readonly Columns.ColumnDefinition NameKey;
		public static readonly Columns.ColumnDefinition DateAddKey;
		public static readonly Columns.ColumnDefinition DateRemoveKey;
		public static readonly Columns.ColumnDefinition FomsCodeKey;
		public static readonly Columns.ColumnDefinition ChargeSizeKey;
		public static readonly Columns.ColumnDefinition ErrorTypeKey;
		public static readonly Columns.ColumnDefinition ChargeTypeKey;
	}
}
