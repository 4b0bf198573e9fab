/*
 * Checks 008_App infrastructure on data built here: the attachment archive's zip and state round
 * trips, an import that saves LPU rows and reports its counts, a thread-scoped saver that holds
 * writes until flushed, code and number formatting, and jobs that hand their process to whatever
 * handler is registered. LpuImport and LpuRows tie the import tests to the store. Recorder is the
 * registered handler that captures the last process it ran.
 */
using System;
using System.IO;
using System.Linq;
using App.Lpus;
using Archives;
using Attachments;
using Codes;
using Core.Holders;
using Definitions;
using ImportCore;
using ImportLogging;
using Numbering;
using ProcessSaving.ThreadScoped;
using VCLib.Common;
using VCLib.Entities;
using Xunit;

namespace Tests.Entities
{
    /// <summary>008_App's infrastructure on input made here: archives, imports, savers, codes, jobs.</summary>
    [Collection("EntityModel")]
    public class InfrastructureTests
    {
        public InfrastructureTests()
        {
            TestStore.Reset();
        }

        [Fact]
        public void ArchiveAndAttachmentsRoundTripTheirBytes()
        {
            var archive = new AttachmentArchive { ArchiveName = "scans" };
            archive.GetEntries().Add(new AttachmentItem { FileName = "act.pdf", Content = new byte[] { 37, 80, 68, 70, 0, 255 } });
            // Cyrillic text in UTF-8 checks that non-ASCII content comes back byte for byte.
            archive.GetEntries().Add(new AttachmentItem { FileName = "note.txt", Content = System.Text.Encoding.UTF8.GetBytes("Счет № 17") });

            var read = new AttachmentArchive();
            read.ReadZip(archive.ToBytes());
            // Entry order survives the zip round trip.
            Assert.Equal(new[] { "act.pdf", "note.txt" }, read.GetEntries().Select(e => e.FileName).ToArray());
            Assert.Equal(archive.GetEntries()[1].Content, read.GetEntries()[1].Content);

            var restored = new AttachmentArchive();
            // GetState/SetState is a second path, without zip, and it must carry both the archive
            // name and the entries.
            restored.SetState(archive.GetState());
            Assert.Equal("scans", restored.ArchiveName);
            Assert.Equal(archive.GetEntries()[0].Content, restored.GetEntries()[0].Content);

            var item = new AttachmentItem();
            item.SetState(archive.GetEntries()[0].GetState());
            Assert.Equal("act.pdf", item.FileName);
            Assert.Equal(archive.GetEntries()[0].Content, item.Content);
        }

        /// <summary>
        /// Imports LPU records from a fixed list of codes; each code becomes one LPU handed to
        /// ProcessRecord, which saves it at once or leaves it to a scoped saver.
        /// </summary>
        private sealed class LpuImport : ImportBase<Lpu2>
        {
            private readonly string[] codes;

            public LpuImport(params string[] codes)
            {
                this.codes = codes;
            }

            protected override void RunImport()
            {
                foreach (string code in codes)
                {
                    Lpu2 lpu = (Lpu2)ObjectFactory.Create("IDES.LPU", true);
                    ValueWriter.Write(lpu.Code(), code);
                    ValueWriter.Write(lpu.LicenseDateEnd(), new DateTime(2030, 1, 1));
                    // Processed is counted here by hand; the assertion on Added shows that
                    // ProcessRecord counts additions itself.
                    Statistics.Processed++;
                    ProcessRecord(new Collections2.QueryResult(lpu));
                }
            }
        }

        /// <summary>
        /// Counts the LPU keys in the current store, which measures what an import actually saved.
        /// </summary>
        private static int LpuRows() => DataStore.Current.Keys(EntityDefinition.Get("IDES.LPU"), null).Count;

        [Fact]
        public void ImportSavesDirectlyAndReportsWhatItDid()
        {
            var log = new StringWriter();
            var report = new ImportReport(log);

            new LpuImport("L1", "L2").Import(report);

            Assert.Equal(2, LpuRows());
            ImportStatistics.ImportStatistics2 statistics = report.GetStatisticsFor(EntityDefinition.Get("IDES.LPU").Id);
            Assert.Equal((2, 2), (statistics.Processed, statistics.Added));
            // The report's text must carry the same totals as its statistics: two processed, two
            // added, none changed, none failed.
            Assert.Contains("Всего:2; Добавлено:2; Изменено:0; Ошибок:0", report.ToString());
        }

        [Fact]
        public void ThreadScopedSaverSavesOnlyWhenFlushed()
        {
            var report = new ImportReport(new StringWriter());
            // While the saver is in scope, the import's row is not in the store: the count stays 0
            // until Flush and is 1 after the using block ends.
            using (var saver = new ThreadScopedProcessSaver())
            {
                new LpuImport("L7").Import(report);
                Assert.Equal(0, LpuRows());
                saver.Flush();
            }
            Assert.Equal(1, LpuRows());
        }

        [Fact]
        public void CodesAndNumbersComeOutInTheirFormat()
        {
            // The cache and the counter are static, so both are reset to make the first code
            // predictable.
            CodeGenerator.codeCache = new System.Collections.Generic.SortedList<Guid, string>();
            CodeGenerator.nextIndex = 1;
            Guid first = Guid.NewGuid();
            Assert.Equal("A00001", CodeGenerator.GetCode(first));
            Assert.Equal("A00002", CodeGenerator.GetCode(Guid.NewGuid()));
            // A guid seen before gets its cached code back rather than a new index.
            Assert.Equal("A00001", CodeGenerator.GetCode(first));
            CodeGenerator.nextIndex = 123456;
            // Index 123456 comes out as B23456: only the last five digits are printed, and the
            // part above them shows in the letter, as index 1 gave A00001.
            Assert.Equal("B23456", CodeGenerator.GetCode(Guid.NewGuid()));
            // PadCode fills to seven characters with leading zeros, and ToHexCode gives six
            // upper-case hex digits, so 255 becomes 0000FF.
            Assert.Equal(("0000012", "0000FF"), (CodeGenerator.PadCode("12"), CodeGenerator.ToHexCode(255)));

            Assert.Equal("A-0001", GenNumber.FormatNumber(5, "SCHET-{1}", "{1}-{0:D4}", "A"));
            // The same series key continues its own counter, so the second call gives 0002.
            Assert.Equal("A-0002", GenNumber.FormatNumber(5, "SCHET-{1}", "{1}-{0:D4}", "A"));
            // Key B has a counter of its own that starts again at 0001.
            Assert.Equal("B-0001", GenNumber.FormatNumber(5, "SCHET-{1}", "{1}-{0:D4}", "B"));
        }

        /// <summary>
        /// A handler that records the process it is given and answers 42, so a test can see what a
        /// job sent to the runner.
        /// </summary>
        private sealed class Recorder : Processing.ProcessHandlerBase
        {
            /// <summary>
            /// Static and shared by every registration in this class; each run overwrites it.
            /// </summary>
            public static Process Last;

            public override void Execute(Process process, ProcessOutput output)
            {
                Last = process;
                output.Result = 42;
            }
        }

        [Fact]
        public void JobsHandTheirProcessToTheRunner()
        {
            // Registering replaces the handler the name had, so the job's process lands in
            // Recorder.
            ProcessRegistry.Register("CreateRestTypeProcess", typeof(Recorder));
            RestTypes.RestTypeOps.CreateRestTypes();
            Assert.Equal(("CreateRestTypeProcess", false), (Recorder.Last.Name, Recorder.Last.Interactive));

            ProcessRegistry.Register("GenerateNumberProcess", typeof(Recorder));
            // The 42 returned is Recorder's output Result, so GenerateNumber returns what the
            // process produced.
            Assert.Equal(42, NumberGeneration.NumberService.GenerateNumber(3, "SCHET"));
            Assert.Equal((3, "SCHET"), ((int)Recorder.Last["EntityID"], (string)Recorder.Last["NumberName"]));
        }
    }
}
