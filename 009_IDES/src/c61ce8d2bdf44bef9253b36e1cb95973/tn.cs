namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class tn
    {
        /// <summary>Registers the handler for the processes of the name (for the entity of the data name, or any).</summary>
        internal static void cfe(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849 manager, string name, string dataName,
            Processing.ProcessHandlerBase handler)
        {
            manager.Register(name, dataName, handler);
        }
    }
}
