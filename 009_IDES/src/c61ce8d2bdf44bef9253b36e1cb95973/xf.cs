namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class xf
    {
        /// <summary>Registers the service class under its name and description, to be hosted when the modules start.</summary>
        internal static void cmt(__n174194f50254f57d99b0aa59.__nca5d3b2baf51f4f63fd6457b host, string name, string description, System.Type type)
        {
            host.Register(name, description, type);
        }
    }
}
