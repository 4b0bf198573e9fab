/*
 * Imports invoice (schet) DBF files in two steps. Execute selects a loader by process type, and
 * both loaders share one path. The uploaded archive bytes are unpacked, the first record is
 * written to a temp file, that path is registered as a predefined parameter, and stored procedures
 * are queued before the transaction is committed. Complete reads the file parameter as a path,
 * bulk-loads that DBF into idb.DMS_SCHET, and then deletes the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using VCLib.Common;
using VCLib.Tools;

using IDES.Entities;
using IDES.Entities.Utils;

using IDES.Common.Utils;

using VCLib.Entities.Utils;


using IDES.Entities.Insurances;

namespace ImportProcesses
{
    internal class SchetImportProcess : ProcessHandlerBase
    {
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            string processType = ProcessUtil.GetProcessType(process);
            // Process types other than these two fall through and do nothing, both here and in
            // Complete.
            if (StringUtil.AreEqual(processType, "ImportDBFSchetsProcess"))
            {
                LoadDBFSchet(process);
                return;
            }
            if (!StringUtil.AreEqual(processType, "ImportProfilakDBFSchetsProcess"))
                return;

            LoadProfilakDBFSchet(process);
        }

        public override void Complete(Process process, ProcessOutput stats)
        {
            string processType = ProcessUtil.GetProcessType(process);
            if(!StringUtil.AreEqual(processType, "ImportDBFSchetsProcess")
                && !StringUtil.AreEqual(processType, "ImportProfilakDBFSchetsProcess"))
                return;
                        
            // Execute reads this same parameter as a byte array; here it is taken as a string
            // path, so a non-string value gives null and nothing is converted.
            string filePath = ProcessUtil.GetFileNameSchetParam(process) as string;

            if (StringUtil.IsNotEmpty(filePath))
            { 
                 IDbTransaction trasaction = ExecutorUtility.GetTransaction();

				ConverterParam area = new ConverterParam();
				area.Transaction = trasaction;
				// DBF text is decoded with DOS code page 866 rather than the default encoding.
				area.SetCodePage(Encoding.GetEncoding(866));
                // DMS_SCHET is dropped and recreated on each run, so rows from an earlier import
                // do not stay.
                area.DropExistingTables = true;
                area.FilePaths = new List<FileToSQLItem>() { new FileToSQLItem(filePath, "DMS_SCHET") };
				area.IsBulkLoad = true;
				// Targets the database of the current transaction's connection, so the load joins
				// that transaction.
				area.SQLDbName = trasaction.Connection.Database;
				area.SQLSchemaName = "idb";
				DBFConverter converter = new DBFConverter(area);
				try
				{
					converter.Execute();
				}
				finally
				{
					if (FileUtil.FileExist(filePath))
						FileUtil.DeleteFile(filePath);
				}
			}
        }

        private static void LoadProfilakDBFSchet(Process process)
        {
            // A missing or non-byte-array parameter ends the method quietly with nothing queued.
            byte[] fileBytes = ProcessUtil.GetFileNameSchetParam(process) as byte[];
            if (fileBytes == null)
                return;
            ArchiveContext dbf = new ArchiveContext();
            dbf.LoadFile(fileBytes); 
          
            // Only the first archive record is used, and an empty archive queues and commits
            // nothing.
            if (dbf.GetRecords().Count > 0)
            {
                string uploadFileTemp = Path.GetTempFileName();
                FileUtil.WriteFile(uploadFileTemp, dbf.GetRecords()[0].Data);
                Executor.SetPredefinedParameter(process, uploadFileTemp);

                InsuranceCompany insuranceCompany = CompanyContextDO.OperationalInsuranceCompany;
                // A missing SchetID is sent as Guid.Empty, and a missing operational insurance
                // company is sent as null.
                Hashtable paramTable = HashUtil.GetHashtableFromKeyValuePairs(new object[] {"@Schet",(ProcessUtil.GetProcessParameter(process, "SchetID") as Guid?)??Guid.Empty,
                    "@CurrentDateTime",DateTime.Now, "@InsuranceCompany", insuranceCompany == null ? null : (object)ConvertUtil.ToGuid(insuranceCompany)});
                Executor.AddToProcessingQueue(process, new StoredProcedureOperation("dbo.sp_LoadProfilakDBFSchet", paramTable));

                ProcessUtil.CommitTransaction(process, true);
            }
        }


        private static void LoadDBFSchet(Process process)
        {
            byte[] fileBytes = ProcessUtil.GetFileNameSchetParam(process) as byte[];
            if (fileBytes == null)
                return;
            ArchiveContext dbf = new ArchiveContext();
            dbf.LoadFile(fileBytes); 
          
            if (dbf.GetRecords().Count > 0)
            {
                string uploadFileTemp = Path.GetTempFileName();
                FileUtil.WriteFile(uploadFileTemp, dbf.GetRecords()[0].Data);
                Executor.SetPredefinedParameter(process, uploadFileTemp);

                InsuranceCompany insuranceCompany = CompanyContextDO.OperationalInsuranceCompany;
                Hashtable paramTable = HashUtil.GetHashtableFromKeyValuePairs(new object[] {"@Schet",(ProcessUtil.GetProcessParameter(process, "SchetID") as Guid?)??Guid.Empty,
                    "@CurrentDateTime",DateTime.Now, "@InsuranceCompany", insuranceCompany == null ? null : (object)ConvertUtil.ToGuid(insuranceCompany)});
                // Unlike the profilak loader, a parameterless preparation procedure is queued
                // ahead of the load, so it goes first in the queue.
                Executor.AddToProcessingQueue(process, new StoredProcedureOperation("dbo.sp_PrepareLoadDBFSchet", null));
                Executor.AddToProcessingQueue(process, new StoredProcedureOperation("dbo.sp_LoadDBFSchet", paramTable));

                ProcessUtil.CommitTransaction(process, true);
            }
        }
    }
}
