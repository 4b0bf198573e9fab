namespace Fias.Internal.Support
{
    internal static partial class fq
    {
        /// <summary>Stops the process with the error.</summary>
        internal static void a505495ac0f6408e92ecf3f9d710ea64(VCLib.Common.Process process, string text) => process.AddError(text);
    }
}
