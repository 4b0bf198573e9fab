/*
 * Switches a process between interactive and non-interactive by setting its Interactive flag.
 */
namespace Core.Holders
{
    public static partial class ProcessInteraction
    {
        public static void SetInteractive(global::VCLib.Common.Process process, bool interactive) => process.Interactive = interactive;
    }
}
