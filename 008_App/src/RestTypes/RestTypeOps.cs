/*
 * Runs the rest type dictionary process obtained from a proxy, and separately builds a
 * "CreateRestTypeProcess" marked non-interactive for callers that execute it themselves.
 */
using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;

namespace RestTypes
{
	public static class RestTypeOps
	{
		public static void CreateRestTypes()
		{
			Core.Holders.ProcessExecutor.Execute(Core.Holders.DictionaryProcessProxy.CreateRestTypeProcess());
		}
		public static VCLib.Common.Process CreateRestTypeProcess()
		{
			VCLib.Common.Process process = Core.Holders.SimpleProcessFactory.Create("CreateRestTypeProcess");
			Core.Holders.ProcessInteraction.SetInteractive(process, false);
			return process;
		}
	}
}
