// DataLayer proxy TableStyleKind

namespace DataLayer
{
    public static partial class TableStyleKind
    {
        public static void jgr(string procedure, System.Collections.Hashtable parameters) => VCLib.Server.StoredProcedure.Execute(procedure, parameters);
    }
}
