namespace Fias.Internal.Support
{
    internal static partial class ax
    {
        /// <summary>The handler base's own processes: none.</summary>
        internal static System.Collections.Generic.List<VCLib.Common.ProcessDefinition> lv(Processing.ProcessHandlerBase handler) => new System.Collections.Generic.List<VCLib.Common.ProcessDefinition>();

        /// <summary>The handler base's own processes: none.</summary>
        internal static System.Collections.Generic.List<VCLib.Common.ProcessDefinition> d6538c0a817e4da78534ff6eafde65ea(Processing.ProcessHandlerBase handler) => new System.Collections.Generic.List<VCLib.Common.ProcessDefinition>();
    }
}
