namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class iw
    {
        /// <summary>Runs the expire-reserve work of the handler (its method vc) for the process.</summary>
        public static void axf(Processing.ProcessHandlerBase handler, VCLib.Common.Process process, VCLib.Common.ProcessOutput output) =>
            handler.GetType().GetMethod("vc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(handler, new object[] { process, output });
    }
}
