using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Collections2;

namespace Tables
{
	public abstract partial class SchemaTable
	{
		/// <summary>
		/// Adds the commands that write the record into this table (and the processes to run with them);
		/// the cache is shared by the tables for one record.
		/// </summary>
		public abstract void CreateCommands(QueryResult record, List<OleDbCommand> commands, List<VCLib.Common.Process> processes, Hashtable cache);
	}
}
