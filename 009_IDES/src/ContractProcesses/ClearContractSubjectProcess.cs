/*
 * Clears a contract subject by passing the ID of the ServiceKey carried in the process data to the
 * sp_ClearContractSubject stored procedure.
 */
using VCLib.Expressions;
using VCLib.Common;
using VCLib.Tools;

using IDES.Entities;

using VCLib.Server;

namespace ContractProcesses
{
	internal class ClearContractSubjectProcess : ProcessHandlerBase
	{
		public override void Execute(Process processobj, ProcessOutput groupinput)
		{
			ServiceKey key = processobj.Data as ServiceKey;
			// If the data is missing or is not a ServiceKey, an empty error is recorded and no
			// database call is made.
			if(key == null)
			{
				processobj.AddError("");
				return;
			}
				
				System.Collections.Hashtable parameters = new System.Collections.Hashtable();
                parameters.Add("@ContractSubjectID", DataConverter.ToDbValue(key.ID));
				VCLib.Server.DataAccess.ExecuteProcedure("sp_ClearContractSubject", parameters);
		}
	}
}
