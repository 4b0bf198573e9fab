/*
 * Sets a worker record's insurance company to the given value.
 */
namespace Core.Holders
{
    public static partial class WorkerWriter
    {
        public static void SetInsuranceCompany(Workers.WorkerRecord worker, Insurance6.InsuranceCompany value) => worker.InsuranceCompany = value;
    }
}
