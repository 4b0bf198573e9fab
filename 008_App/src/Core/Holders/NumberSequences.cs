namespace Core.Holders
{
    public static partial class NumberSequences
    {
        /// <summary>
        /// The next number of the sequence of the object type: the counter is named by format over the
        /// arguments (from {1}), and codeFormat places the number at {0} (global::Numbering.GenNumber.FormatNumber).
        /// </summary>
        public static string Next(int typeId, string format, string codeFormat, object[] args) => global::Numbering.GenNumber.FormatNumber(typeId, format, codeFormat, args);
    }
}
