namespace Core
{
    public static partial class XlsConverterParamFactory
    {
        public static VCLib.Tools.XLSConverterParam Create() => new VCLib.Tools.XLSConverterParam();
    }
}
