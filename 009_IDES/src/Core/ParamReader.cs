namespace Core
{
    public static partial class ParamReader
    {
        /// <summary>The argument of the process.</summary>
        public static object GetValue(VCLib.Common.Process process) => process["Argument"];
    }
}
