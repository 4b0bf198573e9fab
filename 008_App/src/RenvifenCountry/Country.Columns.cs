namespace RenvifenCountry
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class Country
	{
		public static readonly Columns.ColumnDefinition CountryIdKey;
		public static readonly Columns.ColumnDefinition NameKey;
		public static readonly Columns.ColumnDefinition CodeKey;
		public static readonly Columns.ColumnDefinition OkatoKey;
		public static readonly Columns.ColumnDefinition FullNameKey;
		public static readonly Columns.ColumnDefinition Alpha2Key;
		public static readonly Columns.ColumnDefinition Alpha3Key;
	}
}
