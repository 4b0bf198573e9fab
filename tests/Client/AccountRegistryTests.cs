/*
 * Drives the client's invoice screens end to end against the test DataStore: the record card
 * reached from the loaded-schets menu, and the summary form with its saving, its add link and its
 * read-only state. StoredSchet writes the IDES.SCHET, with a linked LPU, that each test starts
 * from, and its status argument decides whether the summary is editable. Results are read back
 * through DataStore.Current rather than from the forms.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class AccountRegistryTests
    {
        /// <summary>
        /// The LPU is written before the schet so the schet's Lpu reference points at a stored row.
        /// NSCHET 17 is the number the tests later find in the forms' fields, and CODLPU matches
        /// the LPU's Code.
        /// </summary>
        private static Billing2.Invoice StoredSchet(int status)
        {
            Billing2.Invoice schet = (Billing2.Invoice)EntityData.Create("IDES.SCHET", true);
            schet.Record.Set("NSCHET", "17");
            schet.Record.Set("Status", status);
            schet.Record.Set("CODE", 5);
            schet.Record.Set("CODLPU", "0101");
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            lpu.Record.Set("Code", "0101");
            DataStore.Current.Write(lpu.Record);
            schet.Record.GetValue("Lpu").Value = lpu;
            DataStore.Current.Write(schet.Record);
            return schet;
        }

        [Fact]
        public void TheSchetRegistersMenuListsTheLoadedSchetsWhoseRecordCardOpens()
        {
            ClientManager.ClearPresenters();
            Ides.Forms.MainForm main = TestClient.Start();
            Billing2.Invoice schet = StoredSchet(4);

            // Menus are searched at every depth, since the entry may sit inside a submenu; First
            // takes the earliest match in depth-first order.
            ToolStripItem loaded = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(AllItems).First(i => i.Text == "Загруженные");
            loaded.PerformClick();
            // The click is expected to open a list of IDES.SCHET as the most recently opened form.
            Assert.Equal("IDES.SCHET", Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last()).DataName);

            Ides.SchetZapForm form = Assert.IsType<Ides.SchetZapForm>(ClientApplication.OpenForm(schet));
            form.InitializeBinding();
            // _ActNumber is bound to NSCHET: it shows 17, and after it is edited to 18 and saved,
            // the one stored schet holds 18.
            Control number = form.Controls.Find("_ActNumber", true).Single();
            Assert.Equal("17", number.Text);
            number.Text = "18";
            Assert.True(form.SaveChanges());
            Assert.Equal("18", DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET"), r => true).Single().Record.Get("NSCHET"));
        }

        /// <summary>
        /// Yields the item, then each descendant menu item depth-first; non-menu items below it,
        /// such as separators, are skipped.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> AllItems(ToolStripMenuItem item) =>
            new ToolStripItem[] { item }.Concat(item.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(AllItems));

        [Fact]
        public void TheSummaryFormSavesAnOpenSchetsComment()
        {
            TestClient.StartModules();
            Billing2.Invoice schet = StoredSchet(1);
            // The summary is given one record and one case under the schet before it opens.
            bg.BillingRecord zap = (bg.BillingRecord)EntityData.Create("IDES.SCHET_ZAP", true);
            zap.Schet = schet;
            DataStore.Current.Write(zap.Record);
            EntityData sluch = EntityData.Create("IDES.SCHET_SLUCH", true);
            sluch.Record.GetValue("SchetZap").Value = zap;
            DataStore.Current.Write(sluch.Record);
            AccountRegistry.AccountRegistryForm form = new AccountRegistry.AccountRegistryForm { Entity = schet };
            form.InitializeBinding();
            Assert.Equal("17", form.Controls.Find("field1Box", true).Single().Text);
            Assert.Equal("Направить на проверку абонентом", form.Controls.Find("sendButton", true).Single().Text);
            form.Controls.Find("field5TextBox", true).Single().Text = "Сверено";
            Assert.True(form.SaveEntity(true));

            // The store is reset before reading back, so the assertion sees what was saved rather
            // than the form's entity.
            DataStore.Current = null;
            Assert.Equal("Сверено", DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET"), r => true).Single().Record.Get("COMENTS"));
        }

        [Fact]
        public void TheSummarysAddLinkSavesTheSchetAndOpensANewRecordOfIt()
        {
            TestClient.Start();
            Billing2.Invoice schet = StoredSchet(1);
            AccountRegistry.AccountRegistryForm form = new AccountRegistry.AccountRegistryForm { Entity = schet };
            form.InitializeBinding();
            LinkLabel add = form.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Control>()).OfType<LinkLabel>().First(l => l.Text == "Добавить");
            // LinkLabel has no public way to raise a click, so its protected OnLinkClicked is
            // invoked by reflection. The link is looked for only among the form's direct controls
            // and their children.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(null) });

            VCLibDataForm card = Assert.IsType<Ides.Client.Billing.LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            // The opened card is expected to be for a record whose Schet is the schet just saved.
            Assert.Equal(schet.Key, ((bg.BillingRecord)card.Entity).Schet.Key);
        }

        [Fact]
        public void ASchetSentForCheckingIsReadOnlyInTheSummary()
        {
            TestClient.StartModules();
            // Status 2, unlike the 1 of the other tests, is expected to make the summary
            // read-only, with the send button disabled and showing its other caption.
            AccountRegistry.AccountRegistryForm form = new AccountRegistry.AccountRegistryForm { Entity = StoredSchet(2) };
            form.InitializeBinding();
            Assert.True(form.IsReadOnly);
            Assert.Equal("Направить на проверку в ТФОМС", form.Controls.Find("sendButton", true).Single().Text);
            Assert.False(form.Controls.Find("sendButton", true).Single().Enabled);
        }
    }
}
