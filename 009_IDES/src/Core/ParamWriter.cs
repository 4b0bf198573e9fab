namespace Core
{
    public static partial class ParamWriter
    {
        /// <summary>Replaces the argument of the process.</summary>
        public static void SetValue(VCLib.Common.Process process, object value) => process["Argument"] = value;
    }
}
