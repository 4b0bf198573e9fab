// Stand-in for the vendor framework's server utilities (VCLib.Entities.Utils) that the 009_IDES
// import and conversion handlers call: the process's name, argument and parameters, the operations
// queued on the running process, files, and the server's clock and user.
using System;
using System.Collections;
using System.Data;
using System.IO;
using VCLib.Common;

namespace VCLib.Entities.Utils
{
    public static partial class ProcessUtil
    {
        public static string GetProcessType(Process process) => process.Name;

        /// <summary>The argument of the process: the uploaded file (bytes), later its path.</summary>
        public static object GetFileNameSchetParam(Process process) => process["Argument"];

        /// <summary>The argument of the process: the insured policy transaction (IDES.INSURED_POLICY_TRAN).</summary>
        public static object GetInsuredPolicyTransAsFileParam(Process process) => process["Argument"];

        public static object GetProcessParameter(Process process, string name) => process[name];

        /// <summary>Says that the handler's second step (Complete) has work in the process's transaction, before the queued operations (NeedFinally).</summary>
        public static void CommitTransaction(Process process, bool value) => process.NeedFinally = value;
    }

    public static partial class StringUtil
    {
        public static bool AreEqual(string a, string b) => string.Equals(a, b);

        public static bool IsNotEmpty(string value) => !string.IsNullOrEmpty(value);
    }

    public static partial class FileUtil
    {
        public static bool FileExist(string path) => File.Exists(path);

        public static void DeleteFile(string path) => File.Delete(path);

        public static void WriteFile(string path, byte[] data) => File.WriteAllBytes(path, data);
    }

    public static partial class HashUtil
    {
        /// <summary>The table of the pairs given one after the other (key, value, key, value ...).</summary>
        public static Hashtable GetHashtableFromKeyValuePairs(object[] pairs)
        {
            Hashtable table = new Hashtable();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                table[pairs[i]] = pairs[i + 1];
            return table;
        }
    }

    public static partial class ConvertUtil
    {
        /// <summary>The key of the entity (or the value) as a Guid.</summary>
        public static Guid ToGuid(object value)
        {
            if (value is EntityData entity)
                value = entity.Key;
            return Identifiers.IdValue.ToGuid(value);
        }
    }

    public static partial class ExecutorUtility
    {
        public static IDbTransaction GetTransaction() => VCLib.Server.DataAccess.GetTransaction();
    }

    /// <summary>The operations queued on a process, run after its handler (ProcessRegistry.RunStaged).</summary>
    public static partial class Executor
    {
        /// <summary>Replaces the argument of the process.</summary>
        public static void SetPredefinedParameter(Process process, object value) => process["Argument"] = value;

        public static void AddToProcessingQueue(Process process, object operation) => process.AddCommand(operation);

        /// <summary>Queues the stored procedure on the running process; with none running it runs at once.</summary>
        public static void AddStoredProcedureOperation(string procedure, Hashtable parameters)
        {
            VCLib.Server.StoredProcedure operation = new VCLib.Server.StoredProcedure(procedure, parameters);
            if (ProcessRegistry.CurrentProcess != null)
                ProcessRegistry.CurrentProcess.AddCommand(operation);
            else
                operation.Run(null);
        }
    }

    /// <summary>The server's context: its database clock and the signed-in user.</summary>
    public static partial class AppContext
    {
        /// <summary>The database's time; the store's database is this program, so its clock.</summary>
        public static DateTime GetDBDateTime() => DateTime.Now;

        /// <summary>The branch (IDES.BRANCH) of the user the program runs for, or null where none is set.</summary>
        public static EntityData UserBranchID { get; set; }
    }
}
