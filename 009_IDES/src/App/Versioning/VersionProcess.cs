/*
 * Returns a version text built from the running assembly's major version and the first value in
 * dbo.t_version. Execute marks the root process with NeedFinally, and Complete runs the query
 * inside the current transaction regardless of the process name.
 */
namespace App.Versioning
{
    public sealed class VersionProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            // The flag goes on the root of the hierarchy, not on this request.
            ServiceLocator.ProcessHierarchy.GetRoot(request).NeedFinally = true;
        }
        
        public override void Complete(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            System.Threading.CancellationToken token = default(System.Threading.CancellationToken);
            System.Data.IDbTransaction transaction = ServiceLocator.TransactionAccess.GetTransaction(ref token);
            System.Data.IDbCommand command = ServiceLocator.CommandFactory.CreateCommand(ServiceLocator.ConnectionAccess.GetConnection());
            try
            {
                command.Transaction = transaction;
                command.Connection = transaction.Connection;
                command.CommandText = "select top 1 [version] from dbo.t_version";
                System.Data.IDataReader reader = (System.Data.IDataReader)ServiceLocator.CommandExecutor.Execute(command, __nfc0c06f2be9ed9605f2a1225.ExecuteKind.Reader, token, null);
                try
                {
                    // The result starts as the major number and a dot. Without a row it stays that
                    // way, and otherwise the row's text is appended.
                    string version = string.Concat(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(), ".");
                    if (reader.Read())
                    {
                        version = string.Concat(version, reader.GetString(0));
                    }
                    output.Result = version;
                    return;
                }
                finally
                {
                    // The reader is disposed before the command because the finally blocks are
                    // nested.
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                }
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }
    }
}
