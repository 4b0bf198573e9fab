// Stand-in for the vendor framework's process manager (an obfuscated namespace): the program's one
// registry of process handlers, to which a module gives the handlers it registers.
namespace __ncb0c8dc6b474c18fc608ab76
{
    public partial class __na3cad5a338726ad84de30849
    {
        /// <summary>The process manager of the running program.</summary>
        public static readonly __na3cad5a338726ad84de30849 __n00c93ee7a84c349c1f44c5a0 = new __na3cad5a338726ad84de30849();

        /// <summary>Registers the handler that runs the processes of the name (for the entity of the data name, or any).</summary>
        public void Register(string name, string dataName, Processing.ProcessHandlerBase handler)
        {
            VCLib.Common.ProcessRegistry.Register(name, dataName, handler);
        }
    }
}
