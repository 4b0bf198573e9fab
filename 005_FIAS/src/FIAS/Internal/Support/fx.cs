namespace Fias.Internal.Support
{
    internal static partial class fx
    {
        /// <summary>The holder base's own subscriptions: none.</summary>
        internal static System.Collections.Generic.List<VCLib.Common.ProcessDefinition> d6538c0a817e4da78534ff6eafde65ea(Runtime2.RecordMapBase holder) => new System.Collections.Generic.List<VCLib.Common.ProcessDefinition>();
    }
}
