/*
 * Serves two named processes, "ServerConfigurationProcess" and "GenerateNumberProcess", and
 * ignores every other name. Execute answers a configuration request at once, using the appSettings
 * value keyed by the process's "Argument", or the local time for "GetDateTime". For number
 * generation, Execute only sets NeedFinally. Complete then runs stored procedure sp_GenerateNumber
 * inside a transaction, returns its return value as the result, and records an error when that
 * value is -1.
 */
using System;
using System.Collections.Generic;

using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Server;

using FIAS.Entities;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace NumberGeneration
{
	internal class NumberProcessHandler : ImporterBase
	{
		public override List<ImportTask> GetHandledProcesses()
		{
			var fList = new List<VCLib.Common.ProcessDefinition>();
			fList.Add(Fias.Internal.Support.ay.fc5b50de979d49b9a27774f4e18d3e7f("ServerConfigurationProcess", null));
			fList.Add(Fias.Internal.Support.ay.fc5b50de979d49b9a27774f4e18d3e7f("GenerateNumberProcess", null));
			return fList;
		}

		public override void Execute(VCLib.Common.Process f, VCLib.Common.ProcessOutput @as)
		{
			string fHandlerName = f.Name;

			if (!string.Equals(fHandlerName, "GenerateNumberProcess")
			&& !string.Equals(fHandlerName, "ServerConfigurationProcess"))
			{
				return;
			}

			if (string.Equals(fHandlerName, "GenerateNumberProcess"))
			{
				// Nothing is generated here: the stored procedure call happens in Complete.
				f.NeedFinally = true;
				return;
			}

			var fCommand = f["Argument"] as string;
			// The lookup runs before the "GetDateTime" check, so for that command its value is
			// read but not used. A key missing from appSettings gives a null result.
			var fKind = System.Configuration.ConfigurationManager.AppSettings[fCommand];

			if (string.Equals(fCommand, "GetDateTime"))
			{
				@as.Result = DateTime.Now;
			}
			else
			{
				@as.Result = fKind;
			}
		}

		public override void Complete(VCLib.Common.Process f, VCLib.Common.ProcessOutput @as)
		{
			if (string.Equals(f.Name, "GenerateNumberProcess"))
			{
				// EntityID and NumberName must be present with these types, because unboxing a
				// missing EntityID throws. Count may be absent.
				var fEntityID = (int)f["EntityID"];
				var fNumberName = (string)f["NumberName"];
				var fCount = f["Count"];

				// A default token cannot be cancelled by itself.
				CancellationToken fCancellationToken = new CancellationToken();
				var fTransaction = Fias.Internal.Support.fc.sx(ref fCancellationToken);
				using (var fCmd = Fias.Internal.Support.fe.tb(Fias.Internal.Support.fd.sz()))
				{
					fCmd.Connection = fTransaction.Connection;
					fCmd.Transaction = fTransaction;
					fCmd.CommandText = "sp_GenerateNumber";
					fCmd.CommandType = CommandType.StoredProcedure;

					fCmd.Parameters.Add(Fias.Internal.Support.fl.fc5b50de979d49b9a27774f4e18d3e7f("@EntityID", fEntityID));
					fCmd.Parameters.Add(Fias.Internal.Support.fl.fc5b50de979d49b9a27774f4e18d3e7f("@NumberName", fNumberName));
					// With no Count, the @count parameter is left off the call.
					if (fCount != null)
					{
						fCmd.Parameters.Add(Fias.Internal.Support.fl.fc5b50de979d49b9a27774f4e18d3e7f("@count", (int)fCount));
					}

					var fResultParameter = Fias.Internal.Support.fl.fc5b50de979d49b9a27774f4e18d3e7f("Result", null);
					fResultParameter.Direction = ParameterDirection.ReturnValue;
					fCmd.Parameters.Add(fResultParameter);

					Fias.Internal.Support.fo.tq(fCmd, __nfc0c06f2be9ed9605f2a1225.ExecuteKind.NonQuery, fCancellationToken, null);

					var fResult = (int)fResultParameter.Value;

					// -1 is treated as failure, yet it is still written to the output as the
					// result.
					if (fResult == -1)
					{
						f.AddError("Ошибка выполнения процедуры 'sp_GenerateNumber'.");
					}

					@as.Result = fResult;
				}
			}
		}
	}
}
