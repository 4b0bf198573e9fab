namespace Geo.Rajons
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class Rajon
	{
		public static readonly Columns.ColumnDefinition RajonIdKey;
		public static readonly Columns.ColumnDefinition NameKey;
		public static readonly Columns.ColumnDefinition CodeKey;
		public static readonly Columns.ColumnDefinition OkatoKey;
		public static readonly Columns.ColumnDefinition AddrObjectIdKey;
		public static readonly Columns.ColumnDefinition ActualStatusKey;
		public static readonly Columns.ColumnDefinition RegionKey;
	}
}
