namespace Core.Holders
{
    public static partial class LoadModeFactory
    {
        public static global::VCLib.Common.LoadMode Create(global::VCLib.Common.LoadMode mode) => mode;
    }
}
