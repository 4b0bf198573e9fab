namespace Core
{
    public static partial class ProcessErrors
    {
        /// <summary>Stops the process with the error.</summary>
        public static void Raise(VCLib.Common.Process process, string message) => process.AddError(message);
    }
}
