namespace Core
{
    public static partial class Database
    {
        /// <summary>Runs the stored procedure of the server's database with the parameters.</summary>
        public static void ExecuteProcedure(string procedure, System.Collections.Hashtable parameters) => VCLib.Server.DataAccess.ExecuteProcedure(procedure, parameters);
    }
}
