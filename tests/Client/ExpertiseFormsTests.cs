/*
 * Drives the billing act form and the medical expertise cards the way a user would. The theory
 * stores a schet with a given status, an act of it and an item of the act, then reads the act
 * form's first tool strip button and its read-only flag. OpenCard files an expertise under a new
 * folder and reaches the expertise card through the main menu entry and the folder's list. The
 * later tests therefore see the card exactly as the menu builds it. Put writes records straight to
 * the store, and the cancel test runs the selection against a started server app.
 */
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ExpertiseFormsTests
    {
        /// <summary>
        /// With status 3 the first tool strip item stays enabled and the form is writable. With
        /// status 5 the item is disabled and the form is read-only.
        /// </summary>
        [Theory]
        [InlineData(3, true)]
        [InlineData(5, false)]
        public void InvoiceActFormLetsAnItemBeAcceptedByHandUntilTheSchetIsClosed(int status, bool editable)
        {
            TestStore.Reset();
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.GetValue("Status").Value = status;
            schet.Save();
            // The schet is saved before the act refers to it, and the act before the item does, so
            // the item reaches the schet through its act.
            var act = (Billing4.SchetAct)EntityData.Create("IDES.SCHET_ACT", true);
            act.Schet = (Billing2.Invoice)schet;
            act.Save();
            var item = (BillingItems.SchetActItem)EntityData.Create("IDES.SCHET_ACT_ITEM", true);
            item.Act = act;
            item.Save();
            using (var form = new Invoices.InvoiceActForm { Entity = item })
            {
                form.InitializeBinding();
                // toolStrip1 is searched through nested controls; the assertion reads its first
                // item.
                var accept = (System.Windows.Forms.ToolStrip)form.Controls.Find("toolStrip1", true)[0];
                Assert.Equal(editable, accept.Items[0].Enabled);
                Assert.Equal(!editable, form.IsReadOnly);
            }
        }

        /// <summary>Opens the card of the expertise from the list of its folder «Плановая МЭЭ», as the module's menu does.</summary>
        private static MedicalExpertise.ExpertiseForm OpenCard(EntityData expertise)
        {
            // A new folder is made on each call, and its caption is what the menu click below
            // selects by.
            EntityData folder = EntityData.Create("IDES.MEDICAL_EXPERTISE_FOLDER", true);
            folder.Record.Set("Caption", "Плановая МЭЭ");
            folder.Record.Set("Code", 1);
            folder.Save();
            expertise.Record.GetValue("MedicalExpertiseFolder").Value = folder;
            expertise.Save();
            var window = new Ides.Forms.MainForm();
            // The module menus must be built before the module's items exist. The next line clicks
            // the drop-down entry whose text equals the folder caption, and that opens the
            // folder's list as the last opened form.
            window.BuildModuleMenus();
            ((ToolStripMenuItem)window.MainMenuStrip.Items["MedicalExpertiseClientModule"]).DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Плановая МЭЭ").PerformClick();
            var list = (VCLib.Client.ListForm)VCLib.Client.ClientApplication.OpenedForms.Last();
            // The grid gets its own BindingContext because the list is never shown, and a
            // DataGridView only creates rows from its source once it has one. Only then can row 0
            // be made current and opened.
            list.Grid.BindingContext = new BindingContext();
            list.Grid.CurrentCell = list.Grid.Rows[0].Cells[0];
            // OpenRow opens the current row, and the assertion also requires the returned form to
            // be an ExpertiseForm.
            var card = Assert.IsType<MedicalExpertise.ExpertiseForm>(list.OpenRow());
            // The card is shown before it is returned, so callers work with a live card and must
            // close it.
            card.Show();
            return card;
        }

        [Fact]
        public void TheExpertiseCardOfAFolderShowsItsParentByItsNameAndItsRegisterByTheSchetsNumber()
        {
            TestClient.StartModules();
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.Set("NSCHET", "Р-17");
            schet.Save();
            EntityData parent = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
            parent.Record.Set("Descr", "Первая");
            parent.Save();
            EntityData expertise = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
            expertise.Record.GetValue("Parent").Value = parent;
            expertise.Save();
            EntityData reestr = EntityData.Create("IDES.MEDICAL_EXPERTISE_SCHET", true);
            reestr.Record.GetValue("MedicalExpertise").Value = expertise;
            reestr.Record.GetValue("Schet").Value = schet;
            // The register row links the expertise to the schet; the card lists it by the schet's
            // NSCHET value.
            reestr.Save();

            var card = OpenCard(expertise);
            // The parent link box shows the parent expertise by its Descr value.
            Assert.Equal("Первая", card.Controls.Find("vcLibLinkBox1", true).Single().Text);
            Assert.Equal("Р-17", ((ListView)card.Controls.Find("listReestrs", true).Single()).Items.Cast<ListViewItem>().Single().Text);
            card.Close();
        }

        /// <summary>
        /// Creates one record of the given type, sets each column, and writes it through the
        /// record's own store instead of calling Save. An EntityData value is replaced by its Key,
        /// so a reference column receives a key.
        /// </summary>
        private static EntityData Put(string dataName, params (string Column, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (column, value) in values)
                entity.Record.Set(column, (value as EntityData)?.Key ?? value);
            entity.Record.Store.Write(entity.Record);
            return entity;
        }

        [Fact]
        public void CancellingTheSelectionOfARegisterDropsItsItemsWithTheirErrorsAndKeepsTheRegister()
        {
            TestClient.StartModules();
            // The selection runs over this data: one TariffCheck criterion code in group Tariffs,
            // error code 225, and one case with SUMV 1500 whose service has Price 1000 and
            // ExtraSum 200.
            Put("IDES.CRITERIA_ITEM_CODE", ("Source", "TariffCheck"), ("CriteriaGroup", Put("IDES.CRITERIA_GROUP", ("Name", "Tariffs"))));
            Put("IDES.EXPERTISE_ERROR", ("Code", "225"));
            EntityData schet = Put("IDES.SCHET", ("NSCHET", "Р-17"));
            Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SUMV", 1500m), ("LpuService", Put("IDES.LPU_SERVICE", ("Price", 1000m), ("ExtraSum", 200m))));
            EntityData expertise = Put("IDES.MEDICAL_EXPERTISE", ("Descr", "Плановая"));
            Put("IDES.MEDICAL_EXPERTISE_SCHET", ("MedicalExpertise", expertise), ("Schet", schet));
            // The server app starts only after all records are written. The finally block stops it
            // even when an assertion fails.
            IDES.ServerApp.App.Start();
            try
            {
                var card = OpenCard(expertise);
                ((Button)card.Controls.Find("button1", true).Single()).PerformClick(); // Отобрать
                // The selection button stores exactly one expertise error for this data.
                Assert.Single(DataStore.Current.Select(Definitions.EntityDefinition.Get("IDES.MEDICAL_EXPERTISE_ERROR"), r => true));
                ((ListView)card.Controls.Find("listReestrs", true).Single()).Items[0].Selected = true;
                ((Button)card.Controls.Find("button2", true).Single()).PerformClick(); // Отменить отбор
                Assert.Equal("Выбранные отборы успешно отменены.", VCLib.Client.ClientApplication.ShownMessages.Last());
                Assert.Empty(DataStore.Current.Select(Definitions.EntityDefinition.Get("IDES.MEDICAL_EXPERTISE_ITEM"), r => true));
                Assert.Empty(DataStore.Current.Select(Definitions.EntityDefinition.Get("IDES.MEDICAL_EXPERTISE_ERROR"), r => true));
                // The register list still has its single row, so the cancel removed the items and
                // errors but kept the register.
                Assert.Single(((ListView)card.Controls.Find("listReestrs", true).Single()).Items);
                card.Close();
            }
            finally
            {
                IDES.ServerApp.App.Stop();
            }
        }
    }
}
