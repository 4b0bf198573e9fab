// DataLayer proxy Singleton320

namespace DataLayer
{
    public static partial class Singleton320
    {
        /// <summary>
        /// The process goes on at the server: the handler that a server module registered under its name runs it
        /// (when this program started one), then the change notice follows as its sub-process.
        /// </summary>
        public static void ieu(VCLib.Common.ProcessOutput output, VCLib.Common.Process process, VCLib.Common.Process notice)
        {
            if (VCLib.Common.ProcessRegistry.IsRegistered(process.Name))
            {
                VCLib.Common.ProcessOutput result = VCLib.Common.ProcessRegistry.Run(process);
                output.Result = result.Result;
                output.Messages.AddRange(result.Messages);
            }
            process.AddSubprocess(notice);
        }
    }
}
