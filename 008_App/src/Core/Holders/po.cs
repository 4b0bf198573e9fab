namespace Core.Holders
{
    public static partial class po
    {
        public static void edc(global::VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
