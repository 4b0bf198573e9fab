namespace Core
{
    public static partial class ConverterSettings
    {
        /// <summary>Sets whether the first row of the sheet names the columns.</summary>
        public static void Apply(VCLib.Tools.XLSConverterParam param, bool firstRowAsHeader) => param.FirstRowAsHeader = firstRowAsHeader;
    }
}
