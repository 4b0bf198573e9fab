namespace Fias.Internal.Support
{
    internal static partial class ay
    {
        /// <summary>A process by name, for the entity of the data name (or any).</summary>
        internal static VCLib.Common.ProcessDefinition fc5b50de979d49b9a27774f4e18d3e7f(string name, string dataName) => new VCLib.Common.ProcessDefinition(name, dataName);
    }
}
