// Stand-in for the vendor framework's database commands on the server (an obfuscated namespace):
// a command of the server's database (the stand-in's store) run by kind. A stored procedure runs
// as the store registered it (VCLib.Server.StoredProcedure), its return value given back in the
// parameter of direction ReturnValue; the store runs no SQL text, so a text command stops with
// a NotSupportedException that names it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace __nfc0c06f2be9ed9605f2a1225
{
    public enum ExecuteKind
    {
        NonQuery,
        Reader,
        Scalar
    }

    public partial class StoreCommand : IDbCommand
    {
        private readonly StoreParameters parameters = new StoreParameters();

        public StoreCommand(IDbConnection connection)
        {
            Connection = connection;
        }

        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public IDbConnection Connection { get; set; }
        public IDataParameterCollection Parameters => parameters;
        public IDbTransaction Transaction { get; set; }
        public UpdateRowSource UpdatedRowSource { get; set; }

        public void Cancel()
        {
        }

        public IDbDataParameter CreateParameter() => new StoreParameter();

        public void Dispose()
        {
        }

        /// <summary>Runs the stored procedure with the input parameters; its return value goes to the ReturnValue parameter.</summary>
        public int ExecuteNonQuery()
        {
            if (CommandType != CommandType.StoredProcedure)
                throw new NotSupportedException("The stand-in's store runs no SQL: " + CommandText);
            var values = new Hashtable();
            foreach (StoreParameter parameter in parameters)
                if (parameter.Direction != ParameterDirection.ReturnValue)
                    values[parameter.ParameterName] = parameter.Value;
            VCLib.Server.StoredProcedure.Execute(CommandText, values);
            foreach (StoreParameter parameter in parameters)
                if (parameter.Direction == ParameterDirection.ReturnValue)
                    parameter.Value = values["@RETURN_VALUE"];
                else if (parameter.Direction != ParameterDirection.Input)
                    parameter.Value = values[parameter.ParameterName];
            return -1;
        }

        public IDataReader ExecuteReader() => throw new NotSupportedException("The stand-in's store runs no SQL: " + CommandText);

        public IDataReader ExecuteReader(CommandBehavior behavior) => ExecuteReader();

        public object ExecuteScalar() => throw new NotSupportedException("The stand-in's store runs no SQL: " + CommandText);

        public void Prepare()
        {
        }

        /// <summary>Runs the command by kind (the cancellation token and the arguments are not needed by the store).</summary>
        public object Execute(ExecuteKind kind, CancellationToken token, object arguments)
        {
            switch (kind)
            {
                case ExecuteKind.Reader: return ExecuteReader();
                case ExecuteKind.Scalar: return ExecuteScalar();
                default: return ExecuteNonQuery();
            }
        }

        static StoreCommand()
        {
            // The number counters of the database: the next number of the entity's counter, for
            // @count numbers at once the first of them.
            VCLib.Server.StoredProcedure.Register("sp_GenerateNumber", values =>
            {
                int entityId = Convert.ToInt32(values["@EntityID"]);
                string name = Convert.ToString(values["@NumberName"]);
                int count = values["@count"] == null ? 1 : Convert.ToInt32(values["@count"]);
                int first = VCLib.Expressions.Expression.ReserveNumber(entityId, name);
                for (int i = 1; i < count; i++)
                    VCLib.Expressions.Expression.ReserveNumber(entityId, name);
                values["@RETURN_VALUE"] = first;
            });
        }
    }

    public partial class StoreParameter : IDbDataParameter
    {
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable => true;
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public object Value { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public int Size { get; set; }
    }

    public partial class StoreParameters : List<object>, IDataParameterCollection
    {
        public object this[string parameterName]
        {
            get { return this.OfType<IDataParameter>().FirstOrDefault(p => p.ParameterName == parameterName); }
            set { RemoveAt(parameterName); Add(value); }
        }

        public bool Contains(string parameterName) => IndexOf(parameterName) >= 0;

        public int IndexOf(string parameterName) => FindIndex(p => ((IDataParameter)p).ParameterName == parameterName);

        public void RemoveAt(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index >= 0)
                RemoveAt(index);
        }
    }
}
