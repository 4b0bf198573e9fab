namespace Fias.Internal.Support
{
    internal static partial class gc
    {
        /// <summary>The type of the handle.</summary>
        internal static System.Type us(System.RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);
    }
}
