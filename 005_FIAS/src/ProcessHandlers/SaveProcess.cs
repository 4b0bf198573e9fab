/*
 * Registers for the "Save" process and, at the Create and Update stages, reads the "Argument" as
 * an ExecutionResult without keeping it. Every other stage does nothing.
 */
using System.Collections.Generic;

using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Server;

using FIAS.Entities;
using System.Data.SqlClient;

namespace ProcessHandlers
{
	internal class SaveProcess : ImporterBase
	{
		public override List<ImportTask> GetHandledProcesses()
		{
			var fList = new List<VCLib.Common.ProcessDefinition>();
            fList.Add(Fias.Internal.Support.ay.fc5b50de979d49b9a27774f4e18d3e7f("Save", null));
			return fList;
		}

        public override void OnProcess(__n808595d2489390458a3a8822.ProcessStage f, VCLib.Common.Process @as, VCLib.Common.ProcessOutput by)
		{
			if (f == __n808595d2489390458a3a8822.ProcessStage.Create)
			{
                // A hard cast throws if the argument is some other type. A null argument passes.
                _ = (ExecutionResult)@as["Argument"];

                return;
            }

			if (f == __n808595d2489390458a3a8822.ProcessStage.Update)
            {
                // At Update a null argument, or one of another type, simply returns.
                if ((@as["Argument"] as ExecutionResult) == null)
                {
                    return;
                }

                _ = @as["Argument"] as ExecutionResult;
            }
		}
	}
}
