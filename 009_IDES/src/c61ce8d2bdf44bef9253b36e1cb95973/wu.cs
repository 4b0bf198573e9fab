/*
 * Creates the process that unites objects.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wu
    {
        /// <summary>The handler that unites objects.</summary>
        internal static App.Unite.ObjectUniteProcess clx()
        {
            // A new process is made on every call.
            return new App.Unite.ObjectUniteProcess();
        }
    }
}
