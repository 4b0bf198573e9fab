namespace PolicyForms
{
    // y1: the module's reports print mode as the direction form's prints read it.
    public partial class PolicyModule
    {
        internal static bool b64977ce863c4d8eaec1d985a545e9a5 => reportsPrintMode;
    }
}
