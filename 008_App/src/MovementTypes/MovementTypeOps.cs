/*
 * Runs the movement type dictionary process obtained from a proxy, and separately builds a
 * "CreateMovementTypeProcess" marked non-interactive for callers that execute it themselves.
 */
using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;

namespace MovementTypes
{
	public static class MovementTypeOps
	{
		public static void CreateMovementTypes()
		{
			Core.Holders.ProcessExecutor.Execute(Core.Holders.DictionaryProcessProxy.CreateMovementTypeProcess());
		}
		
		public static VCLib.Common.Process CreateMovementTypeProcess()
		{
			VCLib.Common.Process process = Core.Holders.SimpleProcessFactory.Create("CreateMovementTypeProcess");
			Core.Holders.ProcessInteraction.SetInteractive(process, false);
			return process;
		}
		
	}
}
