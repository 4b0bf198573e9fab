namespace Core
{
    public static partial class XlsConverterFactory
    {
        public static VCLib.Tools.XLSConverter Create(VCLib.Tools.XLSConverterParam param) => new VCLib.Tools.XLSConverter(param);
    }
}
