/*
 * Returns the process's Name.
 */
namespace Core.Holders
{
    public static partial class oq
    {
        public static string ebi(global::VCLib.Common.Process process) => process.Name;
    }
}
