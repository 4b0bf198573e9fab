namespace Core.Holders
{
    public static partial class ServerCall
    {
        /// <summary>Runs the server's process of the name and returns its result.</summary>
        public static object Invoke(string name) => global::VCLib.Common.ProcessRegistry.Run(new global::VCLib.Common.Process(name)).Result;
    }
}
