/*
 * Exports a list of query records through a set of schema tables into an OLE DB connection, using
 * one transaction per record. Tables are registered with AddItem. Export adds each table's
 * required attributes to the binding, sets a flag on it and passes its list to ExportAll.
 * ExportAll loads every table's schema, then for each record has the tables build commands and
 * processes, runs the commands in a transaction, runs the chained processes and commits. A failure
 * on one record rolls that record back, is logged and counted, and the loop goes on; the handlers
 * added through AddCompleted run after each commit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using Collections2;
using ExportResults;
using Tables;

namespace Export
{
    public partial class Exporter
    {
        public Exporter()
        {
            // Holds the tables in the order they were added, and that order fixes the order in
            // which each record's commands are built and run.
            d84389162590436ea34f1a04d2c098f5 = new List<SchemaTable>();
        }

        public void AddItem(SchemaTable table)
        {
            d84389162590436ea34f1a04d2c098f5.Add(table);
        }
        
        public ExportResult Export(Binding binding, OleDbConnection connection, object state)
        {
            AttributeSet attributes = binding.Attributes;
            // Every table's required attributes are added before GetList is called.
            foreach (SchemaTable table in d84389162590436ea34f1a04d2c098f5)
                attributes.AddRange(table.GetRequiredAttributes(null));
            binding.__n37b301ec9d238af2a1c66772 = true;
            return ExportAll(binding.GetList(), connection, state);
        }

        public ExportResult ExportAll(IList records, OleDbConnection connection, object state)
        {
            // Schemas are loaded once per call, before the first record is processed.
            foreach (SchemaTable table in d84389162590436ea34f1a04d2c098f5)
                table.LoadSchema(connection);
            
            ExportResult result = new ExportResult();
            // Every failed record adds one error, so Total minus Exported equals the error count;
            // for example, 10 records with 2 failures give Total 10, Exported 8 and two errors.
            result.Total = records.Count;

            List<OleDbCommand> commands = new List<OleDbCommand>();
            List<VCLib.Common.Process> processes = new List<VCLib.Common.Process>();
            // The commands, processes and cache are shared by all tables for one record, and they
            // are cleared after each record whether it succeeded or failed.
            Hashtable cache = new Hashtable();
            foreach (QueryResult record in records)
            {
                OleDbTransaction transaction = null;
                try
                {
                    foreach (SchemaTable table in d84389162590436ea34f1a04d2c098f5)
                        table.CreateCommands(record, commands, processes, cache);
                    // The transaction begins only after all commands are built, so a failure while
                    // building leaves transaction null and there is nothing to roll back.
                    transaction = connection.BeginTransaction();
                    foreach (OleDbCommand command in commands)
                    {
                        using (command)
                        {
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.ExecuteNonQuery();
                        }
                    }
                    // All processes are appended to the first one and run as a single chain before
                    // the commit, so an exception from them rolls back the record's commands as
                    // well.
                    if (processes.Count > 0)
                    {
                        VCLib.Common.Process first = processes[0];
                        for (int i = 1; i < processes.Count; i++)
                            first.Append(processes[i]);
                        first.Run();
                    }
                    transaction.Commit();
                    result.Exported++;
                    if (asf != null)
                    {
                        // A handler that throws is logged only; the record stays committed and
                        // counted, and no error is added to the result.
                        try
                        {
                            asf(record, state);
                        }
                        catch (Exception callbackError)
                        {
                            ErrorLog.Write(ExceptionHelper.GetFullMessage(callbackError), callbackError, record);
                        }
                    }
                }
                catch (Exception error)
                {
                    // Rollback is needed only once the transaction exists, which covers failures
                    // in a command, in a process or in the commit.
                    if (transaction != null)
                        transaction.Rollback();
                    ErrorLog.Write(ExceptionHelper.GetFullMessage(error), error, record);
                    result.GetErrors().Add(error);
                }
                commands.Clear();
                processes.Clear();
                cache.Clear();
            }

            return result;
        }

        /// <summary>
        /// This is a lock-free compare-and-swap loop: the combined delegate is stored only if asf
        /// still holds the value that was read, and otherwise the loop retries with the newer
        /// value.
        /// </summary>
        public void AddCompleted(ExportCallback value)
        {
            ExportCallback current;
            ExportCallback updated;
            do
            {
                current = asf;
                updated = (ExportCallback) Delegate.Combine(current, value);
            } while (Interlocked.CompareExchange(ref asf, updated, current) != current);
        }

        /// <summary>
        /// Uses the same retry loop as AddCompleted but removes the handler; removing a handler
        /// that is not present leaves asf unchanged.
        /// </summary>
        public void RemoveCompleted(ExportCallback value)
        {
            ExportCallback current;
            ExportCallback updated;
            do
            {
                current = asf;
                updated = (ExportCallback) Delegate.Remove(current, value);
            } while (Interlocked.CompareExchange(ref asf, updated, current) != current);
        }
    }
}
