namespace App.SequenceNumbers
{
    internal class SequenceNumberProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            string processName = ServiceLocator.ProcessNames.GetName(request);
            if (!ServiceLocator.StringEquality.AreEqual(processName, "GenerateNumberProcess"))
            {
                if (!ServiceLocator.StringEquality.AreEqual(processName, "ServerConfigurationProcess"))
                {
                    return;
                }
            }
            else
            {
                ServiceLocator.ProcessOptions.SetTransactional(request, true);
                return;
            }
            string methodName = ServiceLocator.ProcessData.GetData(request) as string;
            string formatStr = ServiceLocator.SettingsValues.GetValue(ServiceLocator.AppSettingsAccess.GetAppSettings(), methodName);
            if (ServiceLocator.StringEquality.AreEqual(methodName, "GetDateTime"))
            {
                ServiceLocator.ProcessResults.SetResult(output, request, ServiceLocator.ServerClock.GetNow());
                return;
            }
            ServiceLocator.ProcessResults.SetResult(output, request, formatStr);
        }
        
        public override void Complete(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            int entityID;
            string numberName;
            object count;
            System.Threading.CancellationToken token = default(System.Threading.CancellationToken);
            if (ServiceLocator.StringEquality.AreEqual(ServiceLocator.ProcessNames.GetName(request), "GenerateNumberProcess"))
            {
                entityID = (int)ServiceLocator.ProcessParameters.GetValue(request, "EntityID");
                numberName = (string)ServiceLocator.ProcessParameters.GetValue(request, "NumberName");
                count = ServiceLocator.ProcessParameters.GetValue(request, "Count");
                System.Data.IDbTransaction transaction = ServiceLocator.TransactionAccess.GetTransaction(ref token);
                System.Data.IDbCommand command = ServiceLocator.CommandFactory.CreateCommand(ServiceLocator.ConnectionAccess.GetConnection());
                try
                {
                    ServiceLocator.CommandConnectionSetter.SetConnection(command, ServiceLocator.TransactionConnectionAccess.GetConnection(transaction));
                    ServiceLocator.CommandTransactionSetter.SetTransaction(command, transaction);
                    ServiceLocator.CommandTextSetter.SetText(command, "sp_GenerateNumber");
                    ServiceLocator.CommandTypeSetter.SetCommandType(command, System.Data.CommandType.StoredProcedure);
                    ServiceLocator.ListAdder.Add(ServiceLocator.CommandParameters.GetParameters(command), ServiceLocator.ParameterFactory.CreateParameter("@EntityID", entityID));
                    ServiceLocator.ListAdder.Add(ServiceLocator.CommandParameters.GetParameters(command), ServiceLocator.ParameterFactory.CreateParameter("@NumberName", numberName));
                    if ((count != null))
                    {
                        ServiceLocator.ListAdder.Add(ServiceLocator.CommandParameters.GetParameters(command), ServiceLocator.ParameterFactory.CreateParameter("@count", ((int)(count))));
                    }
                    System.Data.IDbDataParameter resultParameter = ServiceLocator.ParameterFactory.CreateParameter("Result", null);
                    ServiceLocator.ParameterDirectionSetter.SetDirection(resultParameter, System.Data.ParameterDirection.ReturnValue);
                    ServiceLocator.ListAdder.Add(ServiceLocator.CommandParameters.GetParameters(command), resultParameter);
                    ServiceLocator.CommandExecutor.Execute(command, __nfc0c06f2be9ed9605f2a1225.ExecuteKind.NonQuery, token, null);
                    int number = (int)ServiceLocator.ParameterValues.GetValue(resultParameter);
                    if ((number == -1))
                    {
                        ServiceLocator.ProcessErrors.SetError(request, "");
                    }
                    ServiceLocator.ProcessResults.SetResult(output, request, number);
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
}
