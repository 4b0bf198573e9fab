/*
 * Runs sp_ClearContractSubject for the insurance program passed as "Argument". A missing program
 * adds an error, but the procedure still runs with DBNull as its key.
 */
using IDES.Server.Common;
using VCLib.Common;

namespace ContractSubjectProcesses
{
    using InsuranceProgram = Contracts.Subjects.ContractSubject;

    internal class ClearContractSubjectProcess : Processing.ProcessHandlerBase
    {

        public override void Execute(Process f, ProcessOutput s)
        {
            InsuranceProgram program = f["Argument"] as InsuranceProgram;
            if (program == null)
            {
                f.AddError("Необходимо указать программу страхования");
            }

            var param = new System.Collections.Hashtable();
            // The null-conditional with the object cast lets one parameter carry either the
            // program key or DBNull.Value.
            param.Add("@ContractSubjectID", (program?.Key) ?? (object)System.DBNull.Value);

            var spName = "sp_ClearContractSubject";

            VCLib.Server.DataAccess.ExecuteProcedure(spName, param);
        }
    }

}
