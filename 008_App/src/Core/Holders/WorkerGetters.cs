/*
 * Returns a worker's last name, LastNameTp, first name, father name and SNILS as value objects,
 * straight from the worker's properties with no checks.
 */
namespace Core.Holders
{
    public static partial class WorkerGetters
    {
        public static global::VCLib.Entities.DataValue GetLastName(Workers.WorkerRecord worker) => worker.LastName;

        public static global::VCLib.Entities.DataValue GetLastNameTp(Workers.WorkerRecord worker) => worker.LastNameTp;

        public static global::VCLib.Entities.DataValue GetFirstName(Workers.WorkerRecord worker) => worker.FirstName;

        public static global::VCLib.Entities.DataValue GetFatherName(Workers.WorkerRecord worker) => worker.FatherName;

        public static global::VCLib.Entities.DataValue GetSnils(Workers.WorkerRecord worker) => worker.Snils;
    }
}
