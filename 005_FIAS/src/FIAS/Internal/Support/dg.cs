namespace Fias.Internal.Support
{
    internal static partial class dg
    {
        /// <summary>The format with its argument.</summary>
        internal static string f9173dc4ecfb496aab641493b3682f17(string format, object argument) => string.Format(format, argument);
    }
}
