namespace Core
{
    public static partial class ProcessFlags
    {
        /// <summary>Marks the process as done by its handler (IsComplete).</summary>
        public static void SetPrimaryFlag(VCLib.Common.Process process, bool value) => process.IsComplete = value;

        /// <summary>Marks the process to run in the server program (RunOnServer).</summary>
        public static void SetSecondaryFlag(VCLib.Common.Process process, bool value) => process.RunOnServer = value;

        /// <summary>Says that the handler's second step (Complete) has the file to convert and load (NeedFinally).</summary>
        public static void SetConvertFlag(VCLib.Common.Process process, bool value) => process.NeedFinally = value;
    }
}
