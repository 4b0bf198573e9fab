/*
 * Wraps one FoxPro table reached over OLE DB and keeps its name and the column schema read from
 * the connection. Once the schema is loaded, column parameters take their OLE DB type and length
 * from it. The nested parameter collection gathers these parameters by column name and turns them
 * into a single positional insert command.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Core.Holders;
using Collections2;
using Rules2;

namespace Tables
{
	public abstract partial class SchemaTable : Storage.TableBase
	{
		public string TableName
		{
			get { return tableName; }
		}

		public DataTable Schema
		{
			get { return schema; }
			set { schema = value; }
		}

		public SchemaTable(string name)
		{
			tableName = name;
		}

		public virtual void LoadSchema(OleDbConnection connection)
		{
			// Runs the table's initialisation command on the connection before the schema is read;
			// the schema query then restricts only the table name and leaves catalog, schema and
			// column open.
			DataAccess.DataAccessBase<FoxPro.FoxProAccess, OleDbConnection, OleDbCommand, OleDbDataReader>.ExecuteCommand(TextJoiner.Concat("Initalize('", tableName, "')"), connection);
			schema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
		}

		protected ParameterCollection CreateParameters()
		{
			return ParameterCollectionFactory.Create(this);
		}

		public virtual Attributes.AttributeSet GetRequiredAttributes(Requests.AttributeRequest request)
		{
			return AttributeSetFactory.Create();
		}

		public OleDbParameter CreateColumnParameter(string columnName, object value)
		{
			// The schema must be loaded or assigned first, because a null schema throws here;
			// names match case-insensitively and the first match wins.
			foreach (DataRow row in schema.Rows)
			{
				if (string.Compare((string)row["COLUMN_NAME"], columnName, true) != 0)
					continue;

				int dataType = (int)row["DATA_TYPE"];
				// Columns without a character length, such as numeric ones, get size 0.
				long maxLength = 0L;
				if (!row.IsNull("CHARACTER_MAXIMUM_LENGTH"))
					maxLength = (long)row["CHARACTER_MAXIMUM_LENGTH"];

				OleDbParameter parameter = new OleDbParameter(columnName, (OleDbType)dataType, (int)maxLength);
				// A null value becomes DBNull, so the parameter sends SQL NULL.
				parameter.Value = value ?? System.DBNull.Value;
				return parameter;
			}
			throw ErrorFactory.Create(TextJoiner.Concat("В таблице нет поля '", columnName, "'."));
		}

		public string DisplayName
		{
			get { return tableName; }
		}

		protected static string CurrentYearCode
		{
			// Takes the last two characters of the current year's text, which gives the two-digit
			// year.
			get { return TextTools.Right(System.DateTime.Today.Year.ToString(), 2); }
		}

		public partial class ParameterCollection : Dictionary<string, OleDbParameter>
		{
			public ParameterCollection(SchemaTable table)
			{
				this.table = table;
			}

			public void Add(string name, object value)
			{
				// Null values are skipped, so that column is left out of the insert; adding a name
				// a second time makes the dictionary throw.
				if (value != null)
					base.Add(name, ColumnParameters.Create(table, name, value));
			}

			public void AddFromLexem(string name, QueryResult context, GEst.Expression.Lexem lexem)
			{
				object value = LexemEvaluator.Evaluate(lexem, context, null);
				FieldDescriptor field = value as FieldDescriptor;
				if (field != null)
					value = FieldChecker.IsEmpty(field) ? null : Converter.Resolve(field);
				CollectionWriter.Add(this, name, value);
			}

			public void AddFromLexemOrDefault(string name, QueryResult context, GEst.Expression.Lexem lexem, object defaultValue)
			{
				object value = LexemEvaluator.Evaluate(lexem, context, null);
				FieldDescriptor field = value as FieldDescriptor;
				if (field != null)
					value = FieldChecker.IsEmpty(field) ? null : Converter.Resolve(field);
				// The default replaces only a null result, and that includes an empty field,
				// because an empty field was turned into null above.
				CollectionWriter.Add(this, name, value ?? defaultValue);
			}

			public void BuildInsertCommand(List<OleDbCommand> commands)
			{
				StringBuilder text = new StringBuilder();
				text.Append("insert into ").Append(Core.Holders.TableInfo.GetName(table)).Append(" (");

				string separator = "";
				foreach (string column in Keys)
				{
					text.Append(separator);
					text.Append(column);
					separator = ",";
				}

				text.Append(") values(");

				separator = "";
				foreach (string column in Keys)
				{
					text.Append(separator);
					text.Append("?");
					separator = ",";
				}

				text.Append(")");

				// Keys and Values of the same unchanged dictionary enumerate in the same order, so
				// each "?" lines up with its parameter; for example, keys A,B give "insert into T
				// (A,B) values(?,?)". The command has no connection set.
				OleDbCommand command = new OleDbCommand(text.ToString());
				foreach (OleDbParameter parameter in Values)
					command.Parameters.Add(parameter);
				commands.Add(command);
			}
		}
	}
}
