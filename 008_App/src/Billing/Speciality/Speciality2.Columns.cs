namespace Billing.Speciality
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class Speciality2
	{
		public static readonly Columns.ColumnDefinition MspIdKey;
		public static readonly Columns.ColumnDefinition MspNameKey;
		public static readonly Columns.ColumnDefinition DateBeginKey;
		public static readonly Columns.ColumnDefinition DateEndKey;
	}
}
