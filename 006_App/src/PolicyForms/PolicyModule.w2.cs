namespace PolicyForms
{
    public partial class PolicyModule
    {
        /// <summary>Whether reports are printed (appSettings ReportsPrintMode).</summary>
        private static bool reportsPrintMode;
    }

    /// <summary>The kinds of document a policy's light model is migrated as.</summary>
    public static class Document
    {
        public const string CASE = "CASE";
    }
}
