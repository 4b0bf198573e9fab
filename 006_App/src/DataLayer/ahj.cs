// DataLayer proxy ahj

namespace DataLayer
{
    public static partial class ahj
    {
        /// <summary>
        /// The kind argument is ignored; only command, dataName and module reach RegisterRoute, in
        /// that order.
        /// </summary>
        public static void ieb(__nf26475860db5c2db62d69293.__nf46e40d18a0ebee91787480f kind, string command, string dataName, VCLib.Client.ClientModule module) => VCLib.Client.ClientApplication.RegisterRoute(command, dataName, module);
    }
}
