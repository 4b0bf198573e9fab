/*
 * Returns a worker record's IsRedundant value object.
 */
namespace Core.Holders
{
    public static partial class WorkerFlags
    {
        public static global::VCLib.Entities.DataValue GetIsRedundant(Workers.WorkerRecord worker) => worker.IsRedundant;
    }
}
