/*
 * Returns a new, separate KernelChangeSet instance on every call.
 */
namespace Core.Holders
{
    public static partial class KernelChangeSetFactory
    {
        public static global::VCLib.Collections.KernelChangeSet Create() => new global::VCLib.Collections.KernelChangeSet();
    }
}
