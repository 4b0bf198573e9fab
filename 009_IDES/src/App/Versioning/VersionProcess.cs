namespace App.Versioning
{
    public sealed class VersionProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            ServiceLocator.ProcessOptions.SetTransactional(ServiceLocator.ProcessHierarchy.GetRoot(request), true);
        }
        
        public override void Complete(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            System.Threading.CancellationToken token = default(System.Threading.CancellationToken);
            System.Data.IDbTransaction transaction = ServiceLocator.TransactionAccess.GetTransaction(ref token);
            System.Data.IDbCommand command = ServiceLocator.CommandFactory.CreateCommand(ServiceLocator.ConnectionAccess.GetConnection());
            try
            {
                ServiceLocator.CommandTransactionSetter.SetTransaction(command, transaction);
                ServiceLocator.CommandConnectionSetter.SetConnection(command, ServiceLocator.TransactionConnectionAccess.GetConnection(transaction));
                ServiceLocator.CommandTextSetter.SetText(command, "select top 1 [version] from dbo.t_version");
                System.Data.IDataReader reader = (System.Data.IDataReader)ServiceLocator.CommandExecutor.Execute(command, __nfc0c06f2be9ed9605f2a1225.ExecuteKind.Reader, token, null);
                try
                {
                    string version = ServiceLocator.StringConcat.Concat(ServiceLocator.VersionAccess.GetMajor(ServiceLocator.AssemblyNameVersion.GetVersion(ServiceLocator.AssemblyNames.GetName(ServiceLocator.AssemblyAccess.GetExecutingAssembly()))).ToString(), ".");
                    if (ServiceLocator.DataReaderAccess.Read(reader))
                    {
                        version = ServiceLocator.StringConcat.Concat(version, ServiceLocator.DataRecordAccess.GetString(reader, 0));
                    }
                    ServiceLocator.ProcessResults.SetResult(output, request, version);
                    return;
                }
                finally
                {
                    if (reader != null)
                    {
                        ServiceLocator.Disposer.Dispose(reader);
                    }
                }
            }
            finally
            {
                if (command != null)
                {
                    ServiceLocator.Disposer.Dispose(command);
                }
            }
        }
    }
}
