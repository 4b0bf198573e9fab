/*
 * Creates the process that sets directions.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class xc
    {
        /// <summary>The handler that sets directions.</summary>
        internal static DirectionProcesses.SetDirectionsProcess cmn()
        {
            // A new process is made on every call, so none is shared.
            return new DirectionProcesses.SetDirectionsProcess();
        }
    }
}
