/*
 * Drives the schet register's list commands the way a user would. Each test writes rows straight
 * to the store, opens a list through a main-menu caption and clicks a button on that list's tool
 * strip, with the server application running alongside. Put builds the rows, Command finds the
 * list and the button, and DbfUpload builds a zipped DBF register for the TakeReestr command.
 * After acting, a test sets DataStore.Current to null so the following load reads the stored state
 * as a restart would, then checks it. The constructor starts the client before the server, and
 * Dispose stops the server after every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>The schet register's list commands, run from its lists with the server's processes in the program.</summary>
    [Collection("EntityModel")]
    public class SchetRegisterCommandsTests : IDisposable
    {
        /// <summary>
        /// The window returned by the client start; Command searches its menu strip for list
        /// captions.
        /// </summary>
        private readonly Ides.Forms.MainForm window;

        public SchetRegisterCommandsTests()
        {
            window = TestClient.Start();
            // Every test gets its own server start. Tests that need the server to start with rows
            // they wrote stop it and start it again.
            IDES.ServerApp.App.Start();
        }

        public void Dispose() => IDES.ServerApp.App.Stop();

        /// <summary>
        /// Depth-first search of the menu tree. An item whose caption matches is returned;
        /// otherwise its drop-down items are searched, and the first non-null hit wins. The result
        /// is null when no caption matches at any depth.
        /// </summary>
        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string text) => items.OfType<ToolStripMenuItem>()
            .Select(i => i.Text == text ? i : FindItem(i.DropDownItems, text)).FirstOrDefault(i => i != null);

        /// <summary>
        /// Creates a new entity of the data name and sets each (column, value) pair on its record
        /// in order. It writes the record through the record's own store and returns the entity, so
        /// later rows can refer to it by Key or as a whole.
        /// </summary>
        private static EntityData Put(string dataName, params (string Column, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (column, value) in values)
                entity.Record.Set(column, value);
            entity.Record.Store.Write(entity.Record);
            return entity;
        }

        /// <summary>Opens the register's list of the menu caption and clicks the command's button on its (first) row.</summary>
        private ToolStripItem Command(string list, string command)
        {
            // Clicking the caption opens the list form, which then is the last of the opened
            // forms.
            FindItem(window.MainMenuStrip.Items, list).PerformClick();
            // The list must have exactly one tool strip. The button is looked up by its item name,
            // not its caption, so a name that isn't there gives null.
            return Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last()).Controls.OfType<ToolStrip>().Single().Items[command];
        }

        /// <summary>On change of an insured's record, its sum is written off the rest of the policy's contract unit.</summary>
        private static void PutWriteOffRule()
        {
            // Chain of three rows, each linked to the previous one by its Key: the movement type
            // names the SCHET_ZAP definition by Id, the initiation row points at that type, and
            // the rule points at the initiation.
            EntityData movement = Put("IDES.MOVEMENT_TYPE", ("Name", "Write-off"), ("MovementTypeEntity", (long)EntityDefinition.Get("IDES.SCHET_ZAP").Id));
            EntityData initiation = Put("IDES.MOVEMENT_INITIATION_ENTITY", ("MovementType", movement.Key), ("ActivationOrder", 1L));
            // The lexeme subtracts the record's SluchSum from the sum rest reached through its
            // policy. For example, a rest of 100000 and a SluchSum of 1900 leave 98100.
            Put("IDES.SUM_MOVEMENT_RULE", ("MovementInitiationEntity", initiation.Key), ("ActiveRule", true), ("EditType", "4"), ("ActivationOrder", 1L),
                ("PathToEdit", "Policy.ContractSubjectUnit.SumRest.CommonSum"), ("AssignValueLexem", "Policy.ContractSubjectUnit.SumRest.CommonSum - SluchSum"));
        }

        [Fact]
        public void CloseReestrBaseAcceptsTheSchetThroughTheProcessingSchetsHolder()
        {
            // Status 4 puts the schet in the Загруженные list, so it is the first row that
            // Command's click acts on.
            EntityData schet = Put("IDES.SCHET", ("Status", 4));
            EntityData zap = Put("IDES.SCHET_ZAP", ("Schet", schet));
            // BasePeriod is expected to be the first day of the month of the case's DATE_2: a
            // DATE_2 on the 30th of a November yields the 1st of that November.
            Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", zap), ("SUMV", 1500m), ("DATE_2", new DateTime(2026, 11, 30)));

            Command("Загруженные", "CloseReestrBase").PerformClick();

            DataStore.Current = null;
            Assert.Equal(new DateTime(2026, 11, 1), EntityData.Load(zap.Definition, zap.Partition, zap.Key).Record.Get("BasePeriod"));
        }

        [Fact]
        public void AcceptingTwoSchetsInARowWritesOffEachOfTheirRecordsOnce()
        {
            PutWriteOffRule();
            // The rest the rule draws on. It is reached from the policy through its contract
            // subject unit.
            EntityData rest = Put("IDES.SUM_REST", ("CommonSum", 100000m));
            EntityData policy = Put("IDES.POLICY", ("ContractSubjectUnit", Put("IDES.CONTRACT_SUBJECT_UNIT", ("SumRest", rest.Key)).Key));
            // Two schets: the first with one record of 1900, the second with records of 2500 and
            // 800.5.
            foreach (decimal[] sums in new[] { new[] { 1900m }, new[] { 2500m, 800.5m } })
            {
                EntityData schet = Put("IDES.SCHET", ("Status", 4));
                foreach (decimal sum in sums)
                {
                    EntityData zap = Put("IDES.SCHET_ZAP", ("Schet", schet.Key), ("Policy", policy.Key)); // its SluchSum is its cases' sum
                    foreach (decimal part in sums.Length == 1 ? new[] { 1000m, 900m } : new[] { sum }) // the first schet's record holds two cases
                        Put("IDES.SCHET_SLUCH", ("Schet", schet.Key), ("SchetZap", zap.Key), ("SUMV", part), ("DATE_2", new DateTime(2026, 11, 30)));
                }
            }
            // The restart comes only after the rule and all rows exist, so the server starts with
            // them in the store.
            IDES.ServerApp.App.Stop();
            IDES.ServerApp.App.Start();

            // One pass per schet. Each pass reopens Загруженные and clicks the command on its
            // first row.
            for (int i = 0; i < 2; i++)
                Command("Загруженные", "CloseReestrBase").PerformClick();

            DataStore.Current = null;
            // Each record is written off exactly once: 100000 − (1000 + 900) − 2500 − 800.5 =
            // 94799.5. Writing any record off twice would leave a lower rest.
            Assert.Equal(94799.5m, EntityData.Load(rest.Definition, rest.Partition, rest.Key).Record.Get("CommonSum"));
        }

        /// <summary>
        /// A zipped DBF register Р-17 of a record a sum (N_ZAP 1, 2 ..., FAM Петров), each case of the LPU's service A01.001,
        /// treated from the 10th to the 20th of January of this year.
        /// </summary>
        private static byte[] DbfUpload(params decimal[] sums)
        {
            // The temp file name is fixed, so each call overwrites the file written by the
            // previous one.
            string dbf = Path.Combine(Path.GetTempPath(), "reestr.dbf");
            // Column layout of the register. SUMV keeps 2 decimal places and N_ZAP none.
            var fields = new NetTopologySuite.IO.Esri.Dbf.Fields.DbfField[]
            {
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfCharacterField("NSCHET", 15),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfNumericDecimalField("N_ZAP", 6, 0),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfCharacterField("FAM", 20),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfNumericDecimalField("SUMV", 12, 2),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfCharacterField("LPUSERVICE", 20),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfDateField("DATE_1"),
                new NetTopologySuite.IO.Esri.Dbf.Fields.DbfDateField("DATE_2"),
            };
            // Code page 866 encodes the Cyrillic text. Row i gets N_ZAP i + 1 and ends on day 20 −
            // i, so with two sums the rows end on the 20th and the 19th, and all begin on the
            // 10th.
            using (var writer = new NetTopologySuite.IO.Esri.Dbf.DbfWriter(dbf, fields, System.Text.Encoding.GetEncoding(866)))
                for (int i = 0; i < sums.Length; i++)
                    writer.Write(new System.Collections.Generic.Dictionary<string, object> { ["NSCHET"] = "Р-17", ["N_ZAP"] = i + 1m, ["FAM"] = "Петров", ["SUMV"] = sums[i], ["LPUSERVICE"] = "A01.001",
                        ["DATE_1"] = new DateTime(DateTime.Today.Year, 1, 10), ["DATE_2"] = new DateTime(DateTime.Today.Year, 1, 20 - i) });
            byte[] upload;
            using (var output = new MemoryStream())
            {
                // The DBF goes in as the single entry SCHET.DBF, copied from the file that the
                // writer's using block has already closed.
                using (var zip = new System.IO.Compression.ZipArchive(output, System.IO.Compression.ZipArchiveMode.Create))
                using (Stream stream = zip.CreateEntry("SCHET.DBF").Open())
                    stream.Write(File.ReadAllBytes(dbf), 0, (int)new FileInfo(dbf).Length);
                // The archive is disposed before ToArray, so its closing records are in the bytes.
                // ToArray still reads the MemoryStream after the archive closed it.
                upload = output.ToArray();
            }
            return upload;
        }

        [Fact]
        public void TakeReestrLoadsTheDbfRegisterOfTheFileIntoANewSchet()
        {
            // One row of 900, so exactly one record and one schet are expected.
            byte[] upload = DbfUpload(900m);

            // The program asks for the file (an OpenFileDialog); the test hands its bytes.
            ClientApplication.RunCommand("TakeReestr", "IDES.SCHET", upload);

            DataStore.Current = null;
            // The only SCHET_ZAP key in the store, loaded in the default partition. Assert.Single
            // fails if the upload created none or several.
            EntityData zap = EntityData.Load(EntityDefinition.Get("IDES.SCHET_ZAP"), Sessions.Partition.Default, Assert.Single(DataStore.Current.Keys(EntityDefinition.Get("IDES.SCHET_ZAP"), null)));
            Assert.Equal("Петров", zap.Record.Get("FAM"));
            object schet = Assert.Single(DataStore.Current.Keys(EntityDefinition.Get("IDES.SCHET"), null));
            Assert.Equal(schet, zap.Record.Get("Schet"));
            // The new schet gets status 4, the status the Загруженные list shows.
            Assert.Equal(4L, DataStore.Current.Find(EntityDefinition.Get("IDES.SCHET"), schet).Record.Get("Status"));
        }

        [Fact]
        public void DoExpertiseOnALoadedDbfRegisterChecksItsCasesByTheTariffsOfTheLpusPrice()
        {
            EntityData group = Put("IDES.CRITERIA_GROUP", ("Name", "Tariffs"));
            Put("IDES.CRITERIA_ITEM_CODE", ("Source", "TariffCheck"), ("CriteriaGroup", group.Key));
            EntityData lpu = Put("IDES.LPU", ("Code", "0101"));
            EntityData price = Put("IDES.LPU_PRICE", ("Lpu", lpu.Key));
            // The price needs the LPU's key, so the LPU is written first and then written again
            // once it refers to its actual price.
            lpu.Record.Set("ActualLpuPrice", price.Key);
            DataStore.Current.Write(lpu.Record);
            // The service code matches the LPUSERVICE of every uploaded row; its tariff is a price
            // of 1000 plus an extra sum of 200.
            Put("IDES.LPU_SERVICE", ("LpuPrice", price.Key), ("Code", "A01.001"), ("Price", 1000m), ("ExtraSum", 200m));
            // The catalogue of expertise errors is read by its holder when the server starts.
            Put("IDES.EXPERTISE_ERROR", ("Code", "225"), ("Name", "Tariff exceeded"));
            IDES.ServerApp.App.Stop();
            IDES.ServerApp.App.Start();
            // The processing context's LPU is set only around the commands and reset in finally,
            // so a failing command leaves no LPU behind for later tests.
            VCLib.SDProcessing.ProcessFactory.Context.LPU = (App.Lpus.Lpu2)EntityData.Load(lpu.Definition, lpu.Partition, lpu.Key);
            try
            {
                ClientApplication.RunCommand("TakeReestr", "IDES.SCHET", DbfUpload(1500m, 1100m));
                // DoExpertise runs on the schet that TakeReestr just added, the first row of
                // Загруженные.
                Command("Загруженные", "DoExpertise").PerformClick();
            }
            finally
            {
                VCLib.SDProcessing.ProcessFactory.Context.LPU = null;
            }

            DataStore.Current = null;
            // Only the 1500 case is flagged, since it alone exceeds 1000 + 200 = 1200 and 1100
            // does not. A second error row would fail Assert.Single.
            EntityData error = Assert.Single(DataStore.Current.Select(EntityDefinition.Get("IDES.ACT_ITEM_ERROR"), r => true));
            Assert.Equal("225", ((ReferenceValue)error.Record.GetValue("ExpertiseError")).Entity.Record.Get("Code"));
            // Follows the error through its act item to the case it names, whose SUMV shows which
            // row was flagged.
            EntityData sluch = ((ReferenceValue)((ReferenceValue)error.Record.GetValue("SchetActItem")).Entity.Record.GetValue("SchetSluch")).Entity;
            Assert.Equal(1500m, sluch.Record.Get("SUMV"));
        }

        [Fact]
        public void AnAcceptedLoadedDbfRegisterIsChosenForAMedicalExpertiseWithItsLpusCodeNumberSumAndPeriod()
        {
            EntityData lpu = Put("IDES.LPU", ("Code", "0101"), ("Name", "Поликлиника 1"));
            // The loaded records have no policy: the write-off's path reaches no row and moves nothing.
            PutWriteOffRule();
            // Restarted after the LPU and rule rows exist, as in the write-off test.
            IDES.ServerApp.App.Stop();
            IDES.ServerApp.App.Start();
            // The DBF carries no LPU code, so the schet's 0101 can only come from the LPU put in
            // the processing context here.
            VCLib.SDProcessing.ProcessFactory.Context.LPU = (App.Lpus.Lpu2)EntityData.Load(lpu.Definition, lpu.Partition, lpu.Key);
            try
            {
                ClientApplication.RunCommand("TakeReestr", "IDES.SCHET", DbfUpload(1500m, 1100m));
            }
            finally
            {
                VCLib.SDProcessing.ProcessFactory.Context.LPU = null;
            }
            // Accepts the schet just loaded, the only row of Загруженные.
            Command("Загруженные", "CloseReestrBase").PerformClick();

            // The register chooser of a new medical expertise lists the accepted schets of the LPU's code and the period.
            var chooser = new LpuItems.ReestrSelectForm { Entity = EntityData.Create("IDES.MEDICAL_EXPERTISE", true) };
            // Shown so its grid fills, and closed before the checks.
            chooser.Show();
            EntityData schet = Assert.Single(((GEst.UI.DictionaryTable)chooser.Controls.Find("reestrGrid", true).Single()).Rows);
            chooser.Close();
            // Expected row: SUMMAV 2600 = 1500 + 1100, YEAR of today and MONTH 1. DATBEG is the
            // 10th, where both rows begin, and DATEND is the 20th, the later of the two ends,
            // since the second row ends on the 19th.
            Assert.Equal(new object[] { "0101", "Р-17", 2600m, (long)DateTime.Today.Year, 1L, new DateTime(DateTime.Today.Year, 1, 10), new DateTime(DateTime.Today.Year, 1, 20) },
                new[] { "CODLPU", "NSCHET", "SUMMAV", "YEAR", "MONTH", "DATBEG", "DATEND" }.Select(c => schet.Record.Get(c)));
        }

        [Fact]
        public void SetSchetGroupGivesTheAcceptedSchetTheChosenGroup()
        {
            EntityData group = Put("IDES.SCHET_GROUP", ("Name", "Стационар"));
            // Status 5 puts the schet in the Принятые list.
            EntityData schet = Put("IDES.SCHET", ("Status", 5));

            // No Choosing handler is set here, and the only group in the store is the one the
            // schet is expected to get.
            Command("Принятые", "SetSchetGroup").PerformClick();

            DataStore.Current = null;
            Assert.Equal(group.Key, ((ReferenceValue)EntityData.Load(schet.Definition, schet.Partition, schet.Key).Record.GetValue("SchetGroup")).Entity.Key);
        }

        [Fact]
        public void AGroupAddedInTheSetGroupChooserIsStoredAndGivenToTheSchet()
        {
            EntityData schet = Put("IDES.SCHET", ("Status", 5));
            // Runs when the command opens its group chooser. It adds a group through the list's
            // own new-row form, then makes that group the current row so it is the one chosen.
            System.Action<ListForm> add = list =>
            {
                var form = Assert.IsType<SchetGroup.SchetGroupForm>(list.AddRow());
                form.InitializeBinding();
                form.Controls.Find("NameDbcTextBox", true).Single().Text = "Стационар";
                Assert.True(form.SaveEntity(true), form.LastError);
                list.RefreshRows();
                // The list form is never shown, so the grid is given a binding context to build
                // its rows before a current cell can be set.
                list.Grid.BindingContext = new BindingContext();
                list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
            };
            // Unsubscribed in finally so the handler can't reach the choosers of later tests.
            ClientApplication.Choosing += add;
            try { Command("Принятые", "SetSchetGroup").PerformClick(); }
            finally { ClientApplication.Choosing -= add; }

            DataStore.Current = null;
            Assert.Equal("Стационар", ((ReferenceValue)EntityData.Load(schet.Definition, schet.Partition, schet.Key).Record.GetValue("SchetGroup")).Entity.Record.Get("Name"));
        }

        [Fact]
        public void OpenReestrActOpensTheSchetsActWhichSavesItsNumber()
        {
            EntityData act = Put("IDES.SCHET_ACT", ("TotalCost", 900m));
            EntityData schet = Put("IDES.SCHET", ("Status", 4), ("SchetAct", act.Key));

            // The command opens the act the schet refers to, and that form is the last opened.
            Command("Загруженные", "OpenReestrAct").PerformClick();

            VCLibDataForm form = Assert.IsType<Ides.Expertise.SchetActForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            form.Controls["NumberBox"].Text = "12";
            Assert.True(form.SaveEntity(true), form.LastError);
            DataStore.Current = null;
            // Convert.ToInt64 lets the check hold whatever integer type the stored Number comes
            // back as.
            Assert.Equal(12L, Convert.ToInt64(EntityData.Load(act.Definition, act.Partition, act.Key).Record.Get("Number")));
        }
    }
}
