namespace Fias.Internal.Support
{
    internal static partial class bt
    {
        /// <summary>The server's clock.</summary>
        internal static System.DateTime a63fdbbfb4164f42a492a251980eb5bb() => System.DateTime.Now;

        /// <summary>The current time.</summary>
        internal static System.DateTime de42d633b69c4997b03734188432859f() => System.DateTime.Now;
    }
}
