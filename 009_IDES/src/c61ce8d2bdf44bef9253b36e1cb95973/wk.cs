namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wk
    {
        /// <summary>Registers the handler of an entity's object process (Save, Delete).</summary>
        internal static void cld(__ncb0c8dc6b474c18fc608ab76.__na3cad5a338726ad84de30849 manager, string name, string dataName,
            Processing.ProcessHandlerBase handler)
        {
            manager.Register(name, dataName, handler);
        }
    }
}
