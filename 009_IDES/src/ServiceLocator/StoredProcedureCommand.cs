using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace ServiceLocator
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;

    /// <summary>
    /// A read of the rows of a data name (a table or view of the server's database, the store) that the
    /// criteria accept, as rows of the columns asked for.
    /// </summary>
    public partial class StoredProcedureCommand
    {
        public string Name { get; }
        public Criteria Criteria { get; }
        public int MaxRows { get; set; }
        public IsolationLevel IsolationLevel { get; set; } = IsolationLevel.ReadCommitted;

        /// <summary>The columns (attribute paths) of the rows.</summary>
        public VCLib.Expressions.FieldList Fields { get; set; } = new VCLib.Expressions.FieldList();

        /// <summary>The columns as a list (attribute keys), another way to set Fields.</summary>
        public VCLib.Common.Connection Columns
        {
            get { VCLib.Common.Connection list = new VCLib.Common.Connection(); list.AddRange(Fields); return list; }
            set { Fields = VCLib.Expressions.FieldList.Create(value.Select(c => c as AttributeKey ?? new AttributeKey(Convert.ToString(c))).ToArray()); }
        }

        public StoredProcedureCommand(string name, Criteria criteria)
        {
            Name = name;
            Criteria = criteria;
        }

        /// <summary>The entities that the command selects, in key order, at most MaxRows where set.</summary>
        public List<EntityData> SelectEntities()
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(Name)
                ?? throw new NotSupportedException("The table " + Name + " is not in the store");
            IEnumerable<EntityData> rows = DataStore.Current.Select(definition, null)
                .Where(e => Criteria == null || __nb75dea943e97984e81c281da.Criteria.IsTrue(Criteria, e));
            return (MaxRows > 0 ? rows.Take(MaxRows) : rows).ToList();
        }

        /// <summary>The values of the columns for each row (a referenced entity as its key).</summary>
        public QueryRows Execute()
        {
            QueryRows result = new QueryRows();
            foreach (EntityData entity in SelectEntities())
                result.Add(Fields.Select(f => QueryRows.Plain(f.Evaluate(entity))).ToArray());
            return result;
        }
    }

    /// <summary>The rows a command gives back, each the values of its columns.</summary>
    public partial class QueryRows : List<object[]>
    {
        public object GetValue(int row, int column) => this[row][column];

        /// <summary>A column's value as stored: a referenced entity as its key.</summary>
        public static object Plain(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            return value is EntityData entity ? entity.Key : value;
        }
    }

    public static partial class CommandFactory
    {
        public static StoredProcedureCommand Create(string name, Criteria criteria) => new StoredProcedureCommand(name, criteria);
    }

    public static partial class ConnectionFactory
    {
        /// <summary>A connection of the server's database (the store) that runs the command.</summary>
        public static DatabaseConnection Open(StoredProcedureCommand command) => new DatabaseConnection(command);
    }

    /// <summary>A connection that runs one command and reads its rows.</summary>
    public partial class DatabaseConnection : IDisposable
    {
        private readonly StoredProcedureCommand command;

        public DatabaseConnection(StoredProcedureCommand command)
        {
            this.command = command;
        }

        /// <summary>The rows of the command; a key column (a Guid in the server's database) reads as a Guid.</summary>
        public IDataReader ExecuteReader(object parameters)
        {
            DataTable table = new DataTable();
            foreach (AttributeKey field in command.Fields)
                table.Columns.Add(field.Text, typeof(object));
            foreach (EntityData entity in command.SelectEntities())
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < command.Fields.Count; i++)
                {
                    AttributeKey field = command.Fields[i];
                    object value = QueryRows.Plain(field.Evaluate(entity));
                    if (field.Names.Length == 1 && entity.Definition.KeyAttribute?.Name == field.Name && value != null)
                        value = Identifiers.IdValue.ToGuid(value);
                    row[i] = value ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table.CreateDataReader();
        }

        public void Dispose()
        {
        }
    }
}
