/*
 * Forwards the file bytes, file name, two Guids and number unchanged to InsuredImportOps and
 * returns the Process it creates.
 */
namespace Core.Holders
{
    public static partial class InsuredImportProxy
    {
        public static global::VCLib.Common.Process CreateProcess(byte[] buffer, string fileName, System.Guid contractSubjectId, System.Guid contractorId, string number) => global::InsuredImport.InsuredImportOps.CreateImportInsuredsProcess(buffer, fileName, contractSubjectId, contractorId, number);
    }
}
