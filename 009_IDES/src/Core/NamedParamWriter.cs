namespace Core
{
    public static partial class NamedParamWriter
    {
        public static void SetValue(VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
