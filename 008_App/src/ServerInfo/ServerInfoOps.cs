/*
 * Runs "GetServerVersion" with no arguments and casts its result to string, which throws if the
 * result is some other type.
 */
using VCLib.Common;
using VCLib.Collections;

using IDES.DetailProcessing;

namespace ServerInfo
{
	public static class ServerInfoOps
	{
		public static string GetServerVersion()
		{
			VCLib.Common.Process process = Core.Holders.SimpleProcessFactory.Create("GetServerVersion");
			return (string)Core.Holders.ProcessResults.GetResult(Core.Holders.ProcessExecutor.Execute(process), process);
		}
	}
}
