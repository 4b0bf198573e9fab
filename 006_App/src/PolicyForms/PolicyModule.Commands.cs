using VCLib.Client;

namespace PolicyForms
{
    /// <summary>
    /// The half of the policy module that IdesModule's map needs (PolicyClientModule): the module class
    /// on its base. Its commands, menus and forms are in PolicyModule.cs.
    /// </summary>
    public partial class PolicyModule : ModuleBase
    {
    }
}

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

namespace PolicyForms
{
    public partial class PolicyModule
    {
        /// <summary>The data the module's forms are printed from (the client's store).</summary>
        public static Sessions.Partition Database => Sessions.Partition.Default;
    }
}

namespace PolicyForms
{
    // The module's reports print mode as the direction form's prints read it.
    public partial class PolicyModule
    {
        internal static bool b64977ce863c4d8eaec1d985a545e9a5 => reportsPrintMode;
    }
}
