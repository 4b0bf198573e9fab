namespace Fias.Internal.Support
{
    internal static partial class gj
    {
        /// <summary>An error with its message and the error it wraps.</summary>
        internal static System.Exception fc5b50de979d49b9a27774f4e18d3e7f(string message, System.Exception inner) => new System.Exception(message, inner);
    }
}
