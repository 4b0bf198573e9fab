// DataLayer proxy ProcessChains

namespace DataLayer
{
    public static partial class ProcessChains
    {
        /// <summary>Appends the process to the chain (it runs after the ones before it).</summary>
        public static void Append(VCLib.Common.Process chain, VCLib.Common.Process next) => chain.Append(next);
    }
}
