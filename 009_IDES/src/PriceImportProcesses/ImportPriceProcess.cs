/*
 * Imports an uploaded spreadsheet for two process names: "ImportLpuPriceProcess" and
 * "ImportMedicalServicesProcess". In Execute, the uploaded bytes are written to a temp file, the
 * "Argument" value is replaced with that path, and stored-procedure subprocesses are queued.
 * Complete reads the path back from "Argument". It bulk-loads the file into an idb-schema table
 * inside the current transaction, then deletes the file. The table is LPU_PRICE or
 * MEDICAL_SERVICES, depending on the process name.
 */
using IDES.Server.Converters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using VCLib.Common;
using VCLib.Server;
using VCLib.Tools;

namespace PriceImportProcesses
{
    internal class ImportPriceProcess : Processing.ProcessHandlerBase
    {

        public override void Execute(Process f, ProcessOutput s)
        {
            string processName = f.Name;

            if (string.Equals(processName, "ImportLpuPriceProcess"))
            {
                var fileAsBytes = f["Argument"] as byte[];
                if (fileAsBytes != null)
                {
                    var filePath = Path.GetTempFileName();
                    File.WriteAllBytes(filePath, fileAsBytes);
                    // The byte array is replaced by the path, so Complete finds a string here only
                    // when a file was written.
                    f["Argument"] = filePath;
                    var param = new System.Collections.Hashtable();
                    var lpuPrice = f["LpuPriceID"] as Guid?;
                    var medicalServiceGroup = f["IDES.MEDICAL_SERVICE_GROUP"] as Guid?;
                    // Without LpuPriceID a fresh Guid is used, so each load gets its own price id.
                    // MedicalServiceGroup can be null if not supplied.
                    param["@LpuPrice"] = lpuPrice ?? Guid.NewGuid();
                    param["@CurrentDateTime"] = DateTime.Now;
                    param["@MedicalServiceGroup"] = medicalServiceGroup;
                    // The prepare subprocess is added before the load subprocess.
                    f.AddSubprocess(Core.DbProcesses.Create("sp_PrepareLoadXLSPrice", null));
                    f.AddSubprocess(StoredProcedure.CreateProcess("dbo.sp_LoadXLSLpuPrice", param));
                    // NeedFinally is set only when a temp file was actually written.
                    f.NeedFinally = true;
                }
            }
            else if (string.Equals(processName, "ImportMedicalServicesProcess"))
            {
                var fileAsBytes = f["Argument"] as byte[];
                if (fileAsBytes != null)
                {
                    var filePath = Path.GetTempFileName();
                    File.WriteAllBytes(filePath, fileAsBytes);
                    f["Argument"] = filePath;
                    var param = new System.Collections.Hashtable();
                    // Unboxing throws if MedicalServiceGroupID is missing or not a Guid, before
                    // any subprocess is added.
                    var medicalServiceGroup = (Guid)f["MedicalServiceGroupID"];
                    param["@MedicalServiceGroup"] = medicalServiceGroup;
                    f.AddSubprocess(StoredProcedure.CreateProcess("dbo.sp_LoadXLSMedicalServices", param));
                    f.NeedFinally = true;
                }
            }
        }

        public override void Complete(Process f, ProcessOutput s)
        {
            if (string.Equals(f.Name, "ImportLpuPriceProcess")
            || string.Equals(f.Name, "ImportMedicalServicesProcess"))
            {
                // Any non-empty string in "Argument" is treated as the file path, converted and
                // then deleted.
                var filePath = f["Argument"] as string;
                if (!string.IsNullOrEmpty(filePath))
                {
                    CancellationToken cancellationToken = default(CancellationToken);
                    // The converter uses this transaction, and the target database name comes from
                    // its connection.
                    IDbTransaction transaction = Core.TransactionProvider.Get(ref cancellationToken);
                    var param = new XLSConverterParam();
                    // The target table is dropped and recreated. The first spreadsheet row is
                    // loaded as data rather than used as column names.
                    param.DropExistingTables = true;
                    if (string.Equals(f.Name, "ImportLpuPriceProcess"))
                    {
                        param.FilePaths = new List<FileToSQLItem> { new FileToSQLItem(filePath, "LPU_PRICE") };
                    }
                    else
                    {
                        param.FilePaths = new List<FileToSQLItem> { new FileToSQLItem(filePath, "MEDICAL_SERVICES") };
                    }
                    param.IsBulkLoad = true;
                    param.FirstRowAsHeader = false;
                    param.SQLSchemaName = "idb";
                    param.Transaction = transaction;
                    param.SQLDbName = transaction.Connection.Database;
                    var converter = new XLSConverter(param);
                    try
                    {
                        converter.Convert();
                    }
                    finally
                    {
                        // The temp file is removed even when Convert throws.
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                    }
                }
            }
        }
    }

}
