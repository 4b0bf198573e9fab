namespace Core
{
    public static partial class ConverterRunner
    {
        public static void Run(VCLib.Tools.XLSConverter converter) => converter.Convert();
    }
}
