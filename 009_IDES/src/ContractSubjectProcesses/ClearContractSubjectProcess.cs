using IDES.Server.Common;
using VCLib.Common;

namespace ContractSubjectProcesses
{
    using InsuranceProgram = Contracts.Subjects.ContractSubject;

    /// <summary>
    /// Clears the data tied to the contract subject of an insurance program, through a stored
    /// procedure.
    /// </summary>
    internal class ClearContractSubjectProcess : Processing.ProcessHandlerBase
    {

        public override void Execute(Process f, ProcessOutput s)
        {
            InsuranceProgram program = f["Argument"] as InsuranceProgram;
            // The procedure needs a contract subject id, so a missing program is reported before
            // any database call.
            if (program == null)
            {
                Core.ProcessErrors.Raise(f, "Необходимо указать программу страхования");
            }

            var param = new System.Collections.Hashtable();
            param.Add("@ContractSubjectID", Core.InsuranceProgramMembers.GetContractSubjectId(program) ?? (object)System.DBNull.Value);

            var spName = "sp_ClearContractSubject";

            Core.Database.ExecuteProcedure(spName, param);
        }
    }

}
