// DataLayer proxy ProcessRunner

namespace DataLayer
{
    public static partial class ProcessRunner
    {
        /// <summary>Runs the chain of save processes: saves each one's entity in order.</summary>
        public static void Execute(VCLib.Common.Process chain)
        {
            (chain.Value as VCLib.Entities.EntityData)?.Save();
            foreach (VCLib.Common.Process next in chain.SubProcesses)
                (next.Value as VCLib.Entities.EntityData)?.Save();
        }
    }
}
