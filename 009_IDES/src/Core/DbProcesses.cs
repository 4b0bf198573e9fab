namespace Core
{
    public static partial class DbProcesses
    {
        /// <summary>The process that runs the stored procedure with the parameters (ExecStoredProcedureProcess).</summary>
        public static VCLib.Common.Process Create(string procedure, System.Collections.Hashtable parameters) => VCLib.Server.StoredProcedure.CreateProcess(procedure, parameters);
    }
}
