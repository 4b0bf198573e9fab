namespace Fias.Internal.Support
{
    internal static partial class fu
    {
        /// <summary>The data name (table) of the entities that the kernel request holds.</summary>
        internal static string uf(Collections2.QueryResult request) => request.Definition.Name;
    }
}
