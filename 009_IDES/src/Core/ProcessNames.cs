namespace Core
{
    public static partial class ProcessNames
    {
        public static string Get(VCLib.Common.Process process) => process.Name;
    }
}
