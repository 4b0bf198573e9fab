using System;

namespace InsuredImport
{
    /// <summary>Loads a file of insured persons (dbf/xls) into a unit of a contract subject: the import process with the file's bytes.</summary>
    public static class InsuredUnitLoader
    {
        public static void LoadInsuredUnit(string fileName, string path, Guid contractSubjectId, Guid contractorId, string number)
        {
            InsuredImportOps.ImportInsureds(System.IO.File.ReadAllBytes(path), fileName, contractSubjectId, contractorId, number);
        }
    }
}
