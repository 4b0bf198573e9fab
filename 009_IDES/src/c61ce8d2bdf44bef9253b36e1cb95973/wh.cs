/*
 * Turns a runtime type handle into its Type.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class wh
    {
        internal static System.Type ckx(System.RuntimeTypeHandle handle)
        {
            // Type.GetTypeFromHandle does the resolving.
            return System.Type.GetTypeFromHandle(handle);
        }
    }
}
