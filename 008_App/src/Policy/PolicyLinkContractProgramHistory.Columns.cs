/*
 * Declares PolicyLinkContractProgramHistory's column keys as static readonly ColumnDefinition
 * fields, shared by all instances and partial files and assigned only in a field initializer or
 * the static constructor.
 */
namespace Policy
{
	/// <summary>The column keys that the static constructor resolves once per type.</summary>
	public partial class PolicyLinkContractProgramHistory
	{
		public static readonly Columns.ColumnDefinition dhl;
		public static readonly Columns.ColumnDefinition dhm;
		/// <summary>
		/// Code that uses these fields reaches them only by these names, so it must spell them as
		/// declared, and renaming one breaks every reader.
		/// </summary>
		public static readonly Columns.ColumnDefinition ef550973aedd46b4bedae6153009c4d1;
		public static readonly Columns.ColumnDefinition dhn;
		public static readonly Columns.ColumnDefinition dho;
		public static readonly Columns.ColumnDefinition dhp;
		public static readonly Columns.ColumnDefinition dhq;
		public static readonly Columns.ColumnDefinition da245b3eec07420abee99e63edfd6826;
		public static readonly Columns.ColumnDefinition dhr;
		public static readonly Columns.ColumnDefinition dhs;
		public static readonly Columns.ColumnDefinition dht;
		public static readonly Columns.ColumnDefinition f2378f00cfc74192a70db3c73c505c42;
		public static readonly Columns.ColumnDefinition dhu;
	}
}
