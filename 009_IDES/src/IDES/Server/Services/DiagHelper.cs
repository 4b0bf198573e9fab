using System.Diagnostics;

namespace IDES.Server.Services
{
    /// <summary>Diagnostic lines of the certificate checks, written to the trace.</summary>
    internal static class DiagHelper
    {
        internal static void DiagFormatter(string format, params object[] args)
        {
            Trace.WriteLine(string.Format(format, args));
        }

        internal static void DiagThumbprint(string thumbprint)
        {
            Trace.WriteLine("Thumbprint: " + thumbprint);
        }
    }
}
