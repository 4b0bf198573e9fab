/*
 * Acts only at the Before stage and only when the process result is an ExecutionResult, and then
 * compares the process name with "Delete".
 */
using Fias.Internal.Support;
using VCLib.Common;

namespace Fias.Processing {
	internal class ProcessDeleteHandler : ImporterBase {
		public override void HandleStage(ProcessStage stage, Process process, ProcessOutput output) {
			if (stage == ProcessStage.Before && ProcessResults.GetResult(process) is ExecutionResult) {
				_ = (ExecutionResult)ProcessResults.GetResult(process);
				StringComparison.Matches(ProcessNames.GetName(process), "Delete");
			}
		}
	}
}
