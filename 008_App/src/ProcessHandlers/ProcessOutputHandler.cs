/*
 * Process handler whose output hook has an empty body, so received process output is ignored.
 */
namespace ProcessHandlers
{
	public class ProcessOutputHandler : Processing.ProcessHandlerBase
	{
		public override void HandleProcessOutput(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
		{
		}

		public ProcessOutputHandler()
		{
		}
	}
}
