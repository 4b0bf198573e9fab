using System.Data;

namespace Tables
{
	/// <summary>The table's name and its column schema as read from the connection.</summary>
	public abstract partial class SchemaTable
	{
		protected string tableName;
		protected DataTable schema;

		public partial class ParameterCollection
		{
			/// <summary>The table whose columns the parameters are made for.</summary>
			private readonly SchemaTable table;
		}
	}
}
