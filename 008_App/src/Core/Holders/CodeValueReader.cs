namespace Core.Holders
{
    public static partial class CodeValueReader
    {
        /// <summary>The code value itself, to read or write its text.</summary>
        public static global::VCLib.Entities.DataValue GetValue(global::VCLib.Entities.DataValue code) => code;
    }
}
