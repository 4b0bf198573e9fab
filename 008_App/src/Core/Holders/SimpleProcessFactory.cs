/*
 * Creates a new Process with the given name on every call.
 */
namespace Core.Holders
{
    public static partial class SimpleProcessFactory
    {
        public static global::VCLib.Common.Process Create(string name) => new global::VCLib.Common.Process(name);
    }
}
