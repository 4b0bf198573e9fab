/*
 * Runs the IDES server's processes over records written straight into the store: expiry of
 * reserves, acceptance of a schet under sum movement rules, the bad-passport check, the LPU price
 * sheet import and the DBF schet import. The constructor resets the store and starts the server,
 * and Dispose stops it, so each test gets a fresh server over fresh data. Holders that read the
 * store at start-up see only what was written before the start. Put, NewDirection, Workbook and
 * Zip build the input, and DataStore.Current.Load is called after a process runs, before the store
 * is read.
 */
using System;
using System.IO;
using System.Linq;
using Core.Holders;
using Definitions;
using VCLib.Common;
using VCLib.Entities;
using Xunit;

namespace Tests.Server
{
    /// <summary>The IDES server's processes, started the way the program starts them, over data put in the store.</summary>
    [Collection("EntityModel")]
    public class ProcessTests : IDisposable
    {
        public ProcessTests()
        {
            // The reset comes before the Put and the server start, so the holder reads the
            // expertise error when the server starts.
            TestStore.Reset();
            // The catalogue of expertise errors is read by its holder when the server starts.
            Put("IDES.EXPERTISE_ERROR", ("Code", "225"), ("Name", "Tariff exceeded"));
            IDES.ServerApp.App.Start();
        }

        public void Dispose()
        {
            IDES.ServerApp.App.Stop();
        }

        /// <summary>
        /// Creates an entity of the data name, writes each column value and writes the record into
        /// its store. Returns the entity so later rows can reference it, e.g. as the Schet of a
        /// SCHET_ZAP.
        /// </summary>
        private static EntityData Put(string dataName, params (string Column, object Value)[] values)
        {
            var entity = (EntityData)ObjectFactory.Create(dataName, true);
            foreach (var (column, value) in values)
                ValueWriter.Write(entity.Record.GetValue(column), value);
            entity.Record.Store.Write(entity.Record);
            return entity;
        }

        /// <summary>
        /// A direction with a sum rest of its own, set to 100 and valid through the given date. The
        /// rest is saved first, so the direction can point to it.
        /// </summary>
        private static App.Insurance.Directions.Direction NewDirection(DateTime validThrough)
        {
            var rest = (EntityData)ObjectFactory.Create("IDES.SUM_REST", true);
            ValueWriter.Write(rest.Record.GetValue("CommonSum"), 100m);
            rest.Save();
            var direction = (App.Insurance.Directions.Direction)ObjectFactory.Create("IDES.DIRECTION", true);
            ValueWriter.Write(direction.Record.GetValue("ValidThrough"), validThrough);
            ValueWriter.Write(direction.Record.GetValue("SumRest"), rest);
            direction.Record.Store.Write(direction.Record);
            return direction;
        }

        [Fact]
        public void ExpiredReserveIsClosedAndValidOneStaysOpen()
        {
            // One day in the past is expired; ten days ahead is still valid and must get no
            // closing record.
            var expired = NewDirection(DateTime.Today.AddDays(-1));
            NewDirection(DateTime.Today.AddDays(10));
            EntityDefinition closings = EntityDefinition.Get("IDES.RESERVE_EXECUTE_INFO");

            // The working handler (ReserveProcessHandler, registered as ProgramRestProcessHandler).
            ProcessExecutor.Execute(new Process("ExpireReserveProcess"));

            DataStore.Current.Load();
            // Single fails unless exactly one closing record exists, and it must belong to the
            // expired direction.
            var closing = (Warranty.ReserveExecute.ReserveExecuteInfo)Assert.Single(DataStore.Current.Select(closings, r => true));
            Assert.Equal(expired.Key, closing.Direction.Key);
            Assert.Equal(1, Convert.ToInt32(closing.ExecuteState.Value));
            Assert.Equal("Закрыто по истечении срока давности.", closing.OperatorComment.Value);
        }

        [Fact]
        public void AcceptedSchetMovesItsSumsByTheMovementRules()
        {
            // A movement type for the insured's record of a schet: on change, the contract unit's sum is written off by the record's cases.
            EntityData movement = Put("IDES.MOVEMENT_TYPE", ("Name", "Write-off"), ("MovementTypeEntity", (long)EntityDefinition.Get("IDES.SCHET_ZAP").Id));
            // The chain runs from the movement type for SCHET_ZAP records, through its initiation
            // entity, to one active rule that edits the sum at the rule's path.
            EntityData initiation = Put("IDES.MOVEMENT_INITIATION_ENTITY", ("MovementType", movement), ("ActivationOrder", 1L));
            Put("IDES.SUM_MOVEMENT_RULE", ("MovementInitiationEntity", initiation), ("ActiveRule", true), ("EditType", "4"), ("ActivationOrder", 1L),
                ("PathToEdit", "Policy.ContractSubjectUnit.SumRest.CommonSum"), ("AssignValueLexem", "Policy.ContractSubjectUnit.SumRest.CommonSum - SluchSum"));
            // The starting sum, from which the record's SluchSum of 1500 is taken.
            EntityData rest = Put("IDES.SUM_REST", ("CommonSum", 10000m));
            EntityData unit = Put("IDES.CONTRACT_SUBJECT_UNIT", ("SumRest", rest));
            EntityData policy = Put("IDES.POLICY", ("ContractSubjectUnit", unit));
            var schet = (Billing2.Invoice)Put("IDES.SCHET", ("Status", 4));
            EntityData zap = Put("IDES.SCHET_ZAP", ("Schet", schet), ("Policy", policy), ("SluchSum", 1500m));
            Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", zap), ("SUMV", 1500m), ("DATE_2", new DateTime(2026, 11, 30)));
            // The movement types are read by their holder when the server starts.
            IDES.ServerApp.App.Stop();
            // Restarted so that the holder reads the movement types, which were written after the
            // constructor's start.
            IDES.ServerApp.App.Start();

            ProcessExecutor.Execute(AccountAcceptance.AcceptSchetJobs.CreateAcceptSchetProcess(schet));

            DataStore.Current.Load();
            // Read back from the reloaded store: 10000 − 1500 = 8500.
            Assert.Equal(8500m, DataStore.Current.Find(rest.Definition, rest.Key).Record.Get("CommonSum"));
        }

        [Fact]
        public void PassportCheckMarksThePoliciesWhosePassportIsInTheBadList()
        {
            string list = Path.GetTempFileName();
            // Each line is series,number. "4501,123456" matches the bad policy, while "45,1" and
            // "4502,654321" match neither policy.
            File.WriteAllLines(list, new[] { "4501,123456", "45,1", "4502,654321" });
            EntityData bad = Put("IDES.POLICY", ("IsActual", true), ("DocumentType", 21), ("DocumentSeries", "4501"), ("DocumentNumber", "123456"), ("DocumentFromExpiredList", false));
            // Same series, number one higher, so only an exact series and number pair marks a
            // policy.
            EntityData good = Put("IDES.POLICY", ("IsActual", true), ("DocumentType", 21), ("DocumentSeries", "4501"), ("DocumentNumber", "123457"), ("DocumentFromExpiredList", false));
            // The file path is a static setting; it is cleared in finally so later tests do not
            // pick it up.
            IDES.Server.Configuration.BadPassportsFile = list;
            try
            {
                ProcessExecutor.Execute(new Process("CheckPolicysForExpiredPassports"));
            }
            finally
            {
                IDES.Server.Configuration.BadPassportsFile = null;
            }

            DataStore.Current.Load();
            Assert.Equal(true, DataStore.Current.Find(bad.Definition, bad.Key).Record.Get("DocumentFromExpiredList"));
            Assert.Equal(false, DataStore.Current.Find(good.Definition, good.Key).Record.Get("DocumentFromExpiredList"));
        }

        /// <summary>A workbook of one sheet whose rows are the given cells (numbers as numbers).</summary>
        private static byte[] Workbook(params object[][] rows)
        {
            // Strings go in as inline strings, everything else as a plain value cell written with
            // the invariant culture, so 850.5 keeps its dot.
            string Cell(object v) => v is string t ? "<c t=\"inlineStr\"><is><t>" + t + "</t></is></c>" : "<c><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>";
            // The five parts of a minimal workbook: content types, package relationships, the
            // workbook with one sheet named Price, its relationship, and the sheet data.
            var parts = new System.Collections.Generic.Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Price\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + string.Concat(rows.Select(r => "<row>" + string.Concat(r.Select(Cell)) + "</row>")) + "</sheetData></worksheet>",
            };
            return Zip(parts.Select(p => (p.Key, System.Text.Encoding.UTF8.GetBytes(p.Value))).ToArray());
        }

        private static byte[] Zip(params (string Name, byte[] Data)[] entries)
        {
            using (var output = new MemoryStream())
            {
                // The archive must be disposed before ToArray, because disposal writes the zip's
                // central directory; the inner using block ends before output.ToArray runs.
                using (var zip = new System.IO.Compression.ZipArchive(output, System.IO.Compression.ZipArchiveMode.Create))
                    foreach (var (name, data) in entries)
                        using (Stream stream = zip.CreateEntry(name).Open())
                            stream.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        [Fact]
        public void LpuPriceImportStagesTheSheetAndStopsAtTheDatabaseProcedure()
        {
            EntityData price = Put("IDES.LPU_PRICE", ("Number", "P-1"));
            // Two rows of code, name and price; the second price is fractional.
            byte[] sheet = Workbook(new object[] { "U-1", "Consultation", 1200 }, new object[] { "U-2", "X-ray", 850.5 });

            // ThrowsAny accepts any exception type; only its message must name
            // sp_PrepareLoadXLSPrice.
            var error = Assert.ThrowsAny<Exception>(() => ProcessExecutor.Execute(Pricing.LpuPriceJobs.CreateLpuPriceImportProcess(sheet, Identifiers.IdValue.ToGuid(price.Key), null)));

            Assert.Contains("sp_PrepareLoadXLSPrice", error.Message);
            // The staged sheet rows land in idb.LPU_PRICE, one column per cell, F1 to F3.
            EntityDefinition staged = EntityModel.Current.Find("idb.LPU_PRICE");
            // Ordered by F1, so U-1 comes first.
            var rows = DataStore.Current.Keys(staged, null).Select(k => DataStore.Current.Read(staged, k)).OrderBy(r => r.Get("F1")).ToList();
            // The integer 1200 is read back as the double 1200.0.
            Assert.Equal(new object[] { "U-1", "Consultation", 1200.0, "U-2", 850.5 }, new[] { rows[0].Get("F1"), rows[0].Get("F2"), rows[0].Get("F3"), rows[1].Get("F1"), rows[1].Get("F3") });
        }

        [Fact]
        public void DbfSchetImportAddsTheRecordsOfTheFileToTheSchet()
        {
            EntityData schet = Put("IDES.SCHET", ("Status", 1));
            string dbf = Path.Combine(Path.GetTempPath(), "schet.dbf");
            // One record: number, surname, a sum with two decimals, and a date.
            var fields = new NetTopologySuite.IO.Esri.Dbf.Fields.DbfField[]
            {
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfNumericDecimalField("N_ZAP", 6, 0),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfCharacterField("FAM", 20),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfNumericDecimalField("SUMV", 10, 2),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfDateField("DATE_2", 8),
            };
            // Code page 866 encodes the Cyrillic surname.
            using (var writer = new NetTopologySuite.IO.Esri.Dbf.DbfWriter(dbf, fields, System.Text.Encoding.GetEncoding(866)))
                writer.Write(new System.Collections.Generic.Dictionary<string, object> { ["N_ZAP"] = 1m, ["FAM"] = "Петров", ["SUMV"] = 1500.25m, ["DATE_2"] = new DateTime(2026, 11, 30) });
            // The import takes a zip holding the DBF, not the bare file.
            byte[] upload = Zip(("SCHET.DBF", File.ReadAllBytes(dbf)));

            ProcessExecutor.Execute(InvoiceImport.InvoiceImportOps.CreateImportInvoicesProcess(upload, Identifiers.IdValue.ToGuid(schet.Key)));

            DataStore.Current.Load();
            EntityDefinition zaps = EntityDefinition.Get("IDES.SCHET_ZAP"), cases = EntityDefinition.Get("IDES.SCHET_SLUCH");
            VCLib.Entities.Record zap = DataStore.Current.Read(zaps, Assert.Single(DataStore.Current.Keys(zaps, null)));
            VCLib.Entities.Record sluch = DataStore.Current.Read(cases, Assert.Single(DataStore.Current.Keys(cases, null)));
            // N_ZAP comes back as a long 1, and the record points to the schet.
            Assert.Equal(new object[] { "Петров", 1L, schet.Key }, new[] { zap.Get("FAM"), zap.Get("N_ZAP"), zap.Get("Schet") });
            // The case carries the sum and date from the file and links to both the new record and
            // the schet.
            Assert.Equal(new object[] { 1500.25m, new DateTime(2026, 11, 30), zap.Key, schet.Key }, new[] { sluch.Get("SUMV"), sluch.Get("DATE_2"), sluch.Get("SchetZap"), sluch.Get("Schet") });
        }
    }
}
