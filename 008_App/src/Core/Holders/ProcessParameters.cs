namespace Core.Holders
{
    public static partial class ProcessParameters
    {
        public static void Set(global::VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
