/*
 * Imports a file of insured persons, uploaded as bytes, into SQL in two phases. Execute unpacks a
 * zip if needed, writes the payload to a temporary file, queues stored-procedure calls, and leaves
 * a converter parameter as the process output. Complete later reads that parameter, runs a bulk
 * load inside the current transaction and deletes the temporary file. Only .xls and .dbf payloads
 * produce such a parameter, so any other extension leaves Complete with nothing to do.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using VCLib.Common;
using VCLib.Tools;
using VCLib.Expressions;
using Attributes;
using VCLib.Entities;
using ICSharpCode.SharpZipLib.Zip;
using FIAS.Server.VC.Activities.Core.FIAS;
using System.Collections;

namespace App.Imports
{
    class ImportInsuredsStep : ProcessHandlerBase
    {
        public override void Execute(Process p, ProcessOutput s)
        {
            if (IsEqualsTypeNames(p.GetType(), "ImportInsuredsProcess"))
            {
                byte[] data = GetOutputParam(p) as byte[];
                if (data != null)
                {
                    string fileName = GetParams(p, "FileNameParam") as string;
                    // A missing name or a .zip extension means the bytes are treated as an
                    // archive. Only its first entry is used, and that entry's own name then
                    // decides the format below.
                    if (BaseExpressions.OrIsNullOrEmpty(fileName) || StringExpressions.RightStringFiltered(FileExpressions.GetExtension(fileName), ".zip", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ArchiveContext zip = ZipExpressions.CreateMemoryZipFile();

                        zip.LoadFromStream(data);
                        if (zip.Files.Count > 0)
                        {
                            data = zip.Files[0].Data;
                            fileName = zip.Files[0].FileName;
                        }
                        else
                        {
                            // An empty archive clears both values, so the name check below skips
                            // the rest of Execute.
                            data = null;
                            fileName = null;
                        }
                    }


                    if (!BaseExpressions.OrIsNullOrEmpty(fileName))
                    {
                        string path = FileExpressions.GetTempFileName();
                        FileExpressions.WriteAllBytes(path, data);

                        // The output is first the temp file path. The .xls and .dbf branches
                        // replace it with a converter parameter; for any other extension it stays
                        // a string, which the ConverterParam cast in Complete turns into null.
                        SetOutputParam(p, path);
                        string fileext = FileExpressions.GetExtension(fileName);
                        if (StringExpressions.RightStringFiltered(fileext, ".xls", StringComparison.InvariantCultureIgnoreCase))
                        {
                            //грузим в SQL
                            Hashtable sqlParams = CollectionsExpressions.CreateHashtable();
                            // Both keys must hold Guid values, or the unboxing cast throws before
                            // any SQL is queued.
                            Guid contractSubject = (Guid)GetParams(p, "IDES.CONTRACT_SUBJECT");
                            Guid contractor = (Guid)GetParams(p, "IDES.CONTRACTOR");
                            string startNumber = GetParams(p, "Number") as string;
                            CollectionsExpressions.AddToHashtable(sqlParams, "@ContractSubject", contractSubject);
                            CollectionsExpressions.AddToHashtable(sqlParams, "@Contractor", contractor);
                            CollectionsExpressions.AddToHashtable(sqlParams, "@CurrentDateTime", CommonOperations.GetCurrentServerTime());
                            CollectionsExpressions.AddToHashtable(sqlParams, "@UserID", DBExpressions.GetGuidValue(SqlQueryExpressions.GetSessionUserId(SqlQueryExpressions.GetIdentityToken())));
                            CollectionsExpressions.AddToHashtable(sqlParams, "@StartNumber", startNumber);
                            CollectionsExpressions.AddToHashtable(sqlParams, "@FileName", FileExpressions.GetName(fileName));
                            
                            // The preparation procedure is sent with no parameters and ahead of
                            // the load procedure, which gets the values collected above; both are
                            // queued on this process rather than run here.
                            CommonOperations.SendObjects(p, GetExecSQLProcess("sp_PrepareLoadXLSPolicy", null));
                            CommonOperations.SendObjects(p, GetExecSQLProcess("dbo.sp_LoadXLSPolicy", sqlParams));

                            // Describes the bulk load for Complete: the temp file goes into table
                            // DMS_POLICY in schema idb, replacing any existing table.
                            XLSConverterParam param = CreateXLSConverterParam();
                            param.DropExistingTables = true;
                            param.FilePaths = new List<FileToSQLItem>() { CreateFileToSQLItem(path, "DMS_POLICY") };
                            param.IsBulkLoad = true;
                            SetColumnNameToCodeMicrosoft1251(param, false);
                            param.SQLSchemaName = "idb";

                            SetOutputParam(p, param);
                            SetDoParam(p, true);
                        }
                        else if (StringExpressions.RightStringFiltered(fileext, ".dbf", StringComparison.InvariantCultureIgnoreCase))
                        {
                            Hashtable sqlParams = CollectionsExpressions.CreateHashtable();
                            Guid contractSubject = (Guid)GetParams(p, "IDES.CONTRACT_SUBJECT");
                            Guid contractor = (Guid)GetParams(p, "IDES.CONTRACTOR");
                            string startNumber = GetParams(p, "Number") as string;
                            CollectionsExpressions.AddToHashtable(sqlParams, "@ContractSubject", contractSubject);
                            CollectionsExpressions.AddToHashtable(sqlParams, "@Contractor", contractor);
                            CollectionsExpressions.AddToHashtable(sqlParams, "@CurrentDateTime", CommonOperations.GetCurrentServerTime());
                            CollectionsExpressions.AddToHashtable(sqlParams, "@UserID", DBExpressions.GetGuidValue(SqlQueryExpressions.GetSessionUserId(SqlQueryExpressions.GetIdentityToken())));
                            CollectionsExpressions.AddToHashtable(sqlParams, "@StartNumber", startNumber);
                            CollectionsExpressions.AddToHashtable(sqlParams, "@FileName", FileExpressions.GetName(fileName));

                            // Unlike the .xls path, only one procedure is queued here, with the
                            // same parameter set.
                            CommonOperations.SendObjects(p, GetExecSQLProcess("dbo.sp_LoadDBFPolicy", sqlParams));

                            ConverterParam paramDBF = CreateConverterParam();
                            // DBF input is read with code page 866, in place of the column-name
                            // setting used for .xls.
                            DBFExpressions.SetCodePageHeaderOut(paramDBF, DBFExpressions.GetDbfInternationalCodePage(866));
                            paramDBF.DropExistingTables = true;
                            paramDBF.FilePaths = new List<FileToSQLItem>() { CreateFileToSQLItem(path, "DMS_POLICY") };
                            paramDBF.IsBulkLoad = true;
                            paramDBF.SQLSchemaName = "idb";

                            SetOutputParam(p, paramDBF);
                            SetDoParam(p, true);
                        }
                    }
                }
            }
        }

        public override void Complete(Process p, ProcessOutput s)
        {
            // A default token is passed by reference when the transaction is fetched.
            CancellationToken token = default(CancellationToken);
            if (IsEqualsTypeNames(p.GetType(), "ImportInsuredsProcess"))
            {
                ConverterParam param = GetOutputParam(p) as ConverterParam;
                if (param != null)
                {
                    // Clearing the output before loading means the parameter is consumed once and
                    // is not left as the process result.
                    SetOutputParam(p, null);

                    var transaction = SqlQueryExpressions.GetTransaction(ref token);
                    param.Transaction = transaction;
                    // The converter is given the current transaction and the database behind its
                    // connection, so the bulk load takes part in that transaction.
                    param.SQLDbName = DBExpressions.GetCurrentDbName(SqlQueryExpressions.GetDbConnection(transaction));

                    Converter converter = null;
                    // The XLS check must come first: an XLS parameter is also a ConverterParam and
                    // would otherwise get the DBF converter.
                    if (param is XLSConverterParam)
                        converter = ConverterManager.CreateXLSConverter((XLSConverterParam)param);
                    else if (param is ConverterParam)
                        converter = ConverterManager.CreateDBFConverter(param);

                    if (converter != null)
                    {
                        try
                        {
                            converter.BulkLoadAndCopy();
                        }
                        finally
                        {
                            // The temp file written in Execute is the only entry in FilePaths. It
                            // is removed whether the bulk load succeeds or throws.
                            if (FileExpressions.FileExists(param.FilePaths[0].FilePath))
                                FileExpressions.DeleteFile(param.FilePaths[0].FilePath);
                        }
                    }
                }
            }
        }
    }
}
