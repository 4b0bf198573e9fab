/*
 * Handles two process names. GenerateNumberProcess only gets NeedFinally set in Execute, and its
 * number is obtained in Complete from the stored procedure sp_GenerateNumber inside the current
 * transaction. ServerConfigurationProcess returns either the server's local time or an appSettings
 * value.
 */
namespace App.SequenceNumbers
{
    internal class SequenceNumberProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            string processName = request.Name;
            // Any name other than these two returns at once and leaves output untouched.
            if (!string.Equals(processName, "GenerateNumberProcess"))
            {
                if (!string.Equals(processName, "ServerConfigurationProcess"))
                {
                    return;
                }
            }
            else
            {
                request.NeedFinally = true;
                return;
            }
            // Argument names an appSettings key. For a missing key, the result is null.
            string methodName = request["Argument"] as string;
            string formatStr = System.Configuration.ConfigurationManager.AppSettings[methodName];
            // GetDateTime is answered with DateTime.Now on the server instead of a configuration
            // value.
            if (string.Equals(methodName, "GetDateTime"))
            {
                output.Result = System.DateTime.Now;
                return;
            }
            output.Result = formatStr;
        }
        
        public override void Complete(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            int entityID;
            string numberName;
            object count;
            System.Threading.CancellationToken token = default(System.Threading.CancellationToken);
            // Complete acts only for GenerateNumberProcess.
            if (string.Equals(request.Name, "GenerateNumberProcess"))
            {
                // These are unboxing casts, so EntityID and Count must be boxed int values; Count
                // may be null.
                entityID = (int)request["EntityID"];
                numberName = (string)request["NumberName"];
                count = request["Count"];
                System.Data.IDbTransaction transaction = ServiceLocator.TransactionAccess.GetTransaction(ref token);
                System.Data.IDbCommand command = ServiceLocator.CommandFactory.CreateCommand(ServiceLocator.ConnectionAccess.GetConnection());
                try
                {
                    // The command is moved onto the transaction's connection so that the number is
                    // taken inside that same transaction.
                    command.Connection = transaction.Connection;
                    command.Transaction = transaction;
                    command.CommandText = "sp_GenerateNumber";
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.Add(ServiceLocator.ParameterFactory.CreateParameter("@EntityID", entityID));
                    command.Parameters.Add(ServiceLocator.ParameterFactory.CreateParameter("@NumberName", numberName));
                    // @count is sent only when Count was supplied.
                    if ((count != null))
                    {
                        command.Parameters.Add(ServiceLocator.ParameterFactory.CreateParameter("@count", ((int)(count))));
                    }
                    // The procedure's return value arrives through this parameter.
                    System.Data.IDbDataParameter resultParameter = ServiceLocator.ParameterFactory.CreateParameter("Result", null);
                    resultParameter.Direction = System.Data.ParameterDirection.ReturnValue;
                    command.Parameters.Add(resultParameter);
                    ServiceLocator.CommandExecutor.Execute(command, __nfc0c06f2be9ed9605f2a1225.ExecuteKind.NonQuery, token, null);
                    int number = (int)resultParameter.Value;
                    // A return of -1 adds an empty error to the request, yet -1 is still stored as
                    // the result.
                    if ((number == -1))
                    {
                        request.AddError("");
                    }
                    output.Result = number;
                }
                finally
                {
                    // The command is disposed even when execution or the int cast throws.
                    if (command != null)
                    {
                        command.Dispose();
                    }
                }
            }
        }
    }
}
