/*
 * Imports uploaded XLS data, either an LPU price list or medical services, in two phases chosen by
 * the process's data provider name. Execute writes the bytes to a temporary file, replaces the
 * process data with that file's path, queues stored procedures with their parameters and sets
 * NeedFinally. Complete then bulk-loads the file with XLSConverter on the current database
 * transaction and deletes the file. The process data holds bytes when Execute runs and a path by
 * the time Complete runs. Any other provider name is ignored in both phases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using VCLib.Common;
using VCLib.Tools;
using VCLib.Expressions;

using IDES.Entities;

using VCLib.Server;

using System.IO;
using System.Data;


namespace Import
{
	internal class ImportProcess : ProcessHandlerBase
	{
		public override void Execute(Process processobj, ProcessOutput groupinput)
		{
            string dataProviderName = processobj.DataProviderName;
            // Nothing happens in either branch unless the data is a byte array.
            if (string.Equals(dataProviderName, "ImportLpuPriceProcess"))
            {
                byte[] retXLS = processobj.Data as byte[];
                if (retXLS != null)
                {
                    string tmpPath = Path.GetTempFileName();
                    File.WriteAllBytes(tmpPath, retXLS);
                    // Complete finds the file through this path, because it reads Data back as a
                    // string.
                    processobj.Data = tmpPath;

                    Hashtable parameterLpuPrice = new Hashtable();
                    Guid? lpuPriceId = processobj.GetParameter("LpuPriceID") as Guid?;
                    Guid? medicalServiceGroupId = processobj.GetParameter("IDES.MEDICAL_SERVICE_GROUP") as Guid?;
                    // A missing or non-Guid LpuPriceID becomes Guid.Empty. The medical service
                    // group has no such fallback and may be passed as null.
                    parameterLpuPrice.Add("@LpuPrice", lpuPriceId ?? Guid.Empty);
                    parameterLpuPrice.Add("@CurrentDateTime", ServerContext.EnvironmentTime);
                    parameterLpuPrice.Add("@MedicalServiceGroup", medicalServiceGroupId);

                    // The preparation procedure takes no parameters and is queued before the load
                    // procedure.
                    processobj.AddCommand(
                        StoredProcedure.Create("sp_PrepareLoadXLSPrice", null)
                        );
                    processobj.AddCommand(
                        StoredProcedure.Create("dbo.sp_LoadXLSLpuPrice", parameterLpuPrice)
                        );

                    processobj.NeedFinally = true;
                }
            }
            else if (string.Equals(dataProviderName, "ImportMedicalServicesProcess"))
            {
                byte[] retXLS = processobj.Data as byte[];
                if (retXLS != null)
                {
                    string tmpPath = Path.GetTempFileName();
                    File.WriteAllBytes(tmpPath, retXLS);
                    processobj.Data = tmpPath;

                    Hashtable parameterMedicalServices = new Hashtable();
                    // This is a direct unboxing cast, so a missing or non-Guid
                    // MedicalServiceGroupID throws at this point.
                    parameterMedicalServices.Add("@MedicalServiceGroup", ((Guid)processobj.GetParameter("MedicalServiceGroupID")));

                    processobj.AddCommand(
                        StoredProcedure.Create("dbo.sp_LoadXLSMedicalServices", parameterMedicalServices)
                        );

                    processobj.NeedFinally = true;
                }
            }
		}

        public override void Complete(Process processobj, ProcessOutput groupinput)
        {
            string dataProviderName = processobj.DataProviderName;
            if (string.Equals(dataProviderName, "ImportLpuPriceProcess") ||
                string.Equals(dataProviderName, "ImportMedicalServicesProcess"))
            {
                string tmpPath = processobj.Data as string;
                // If no path was stored, for example because Execute got no bytes, no conversion
                // is attempted.
                if (!string.IsNullOrEmpty(tmpPath))
                {
                    IDbTransaction tran = VCLib.Server.DataAccess.GetTransaction();
                    XLSConverterParam cfg = new XLSConverterParam();
                    cfg.DropExistingTables = true;
                    // Only the target table name depends on the provider: LPU_PRICE for prices and
                    // MEDICAL_SERVICES otherwise.
                    if (string.Equals(processobj.DataProviderName, "ImportLpuPriceProcess"))
                        cfg.FilePaths = new List<FileToSQLItem> { new FileToSQLItem(tmpPath, "LPU_PRICE") };
                    else
                        cfg.FilePaths = new List<FileToSQLItem> { new FileToSQLItem(tmpPath, "MEDICAL_SERVICES") };
                    cfg.IsBulkLoad = true;
                    cfg.FirstRowAsHeader = false;
                    cfg.SQLSchemaName = "idb";
                    // The converter uses the current transaction and that connection's database
                    // name, so the load shares the transaction of the surrounding process.
                    cfg.Transaction = tran;
                    cfg.SQLDbName = tran.Connection.Database;

                    XLSConverter converter = new XLSConverter(cfg);

                    // The finally block deletes the temporary file whether Convert succeeds or
                    // throws.
                    try
                    {
                        converter.Convert();
                    }
                    finally
                    {
                        if (File.Exists(tmpPath)) File.Delete(tmpPath);
                    }
                }
            }
        }

    }
}
