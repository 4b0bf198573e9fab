namespace Core
{
    public static partial class NamedParamReader
    {
        public static object GetValue(VCLib.Common.Process process, string name) => process[name];
    }
}
