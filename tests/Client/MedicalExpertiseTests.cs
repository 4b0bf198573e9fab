/*
 * Drives the medical expertise client module through the started test client. Menus, module
 * commands and module processes open list and edit forms, the tests fill their controls and save,
 * and Reloaded then reads rows back with DataStore.Current cleared to check what was stored.
 * Helpers build a saved act, a request's case over an invoice chain, and recursive walks of menu,
 * control and item trees. OpenForCase routes a COMMAND_OPEN_FORM process through the modules to
 * get the form opened for a case. Static user state is changed only inside try/finally, so later
 * tests see it restored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class MedicalExpertiseTests
    {
        /// <summary>
        /// Depth-first search by exact text. Each item is tested before its drop-down items, so the
        /// first match in menu order wins. OfType skips anything that is not a menu item, such as
        /// separators, and null comes back when nothing matches, which makes a caller's
        /// PerformClick throw.
        /// </summary>
        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                if (item.Text == text)
                    return item;
                ToolStripMenuItem inner = FindItem(item.DropDownItems, text);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Yields every nested control in pre-order: each child is followed by all of its own
        /// descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// Entries whose Item is an ItemGroup are expanded recursively; the Item of every other
        /// entry is cast to ToolStripItem, so it throws if that Item is of any other type.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> Entries(ItemGroup group) => group.SelectMany(e => e.Item is ItemGroup inner ? Entries(inner) : new[] { (ToolStripItem)e.Item });

        /// <summary>
        /// A numbered act saved as the starting point for the archive and payment date tests.
        /// </summary>
        private static MedicalActs2.MedicalAct StoredAct()
        {
            var act = (MedicalActs2.MedicalAct)EntityData.Create("IDES.MEDICAL_ACT", true);
            act.Record.Set("Number", "MA-1");
            act.Save();
            return act;
        }

        /// <summary>
        /// The current data store is dropped before loading, so the row is read through a new store
        /// rather than the one the test wrote through.
        /// </summary>
        private static EntityData Reloaded(EntityData entity)
        {
            DataStore.Current = null;
            return EntityData.Load(entity.Definition, entity.Partition, entity.Key);
        }

        [Fact]
        public void TheRequestsMenuOpensTheRequestsListWhoseNewRequestIsSavedThroughItsForm()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The module registered under this key is expected to be exactly this type.
            Assert.Equal("IdesClient.MedicalExpertiseModule", window.Modules["MedicalExpertiseClientModule"].GetType().FullName);
            FindItem(window.MainMenuStrip.Items, "Заявки").PerformClick();
            ListForm list = Assert.IsType<ListForm>(ClientApplication.OpenedForms.Last());
            Assert.Equal("IDES.MEDICAL_REQUEST", list.DataName);

            // AddRow is expected to return the request's edit form. The number box is found by
            // name or, failing that, as the single DbcTextBox anywhere in the form.
            VCLibDataForm form = Assert.IsType<ErrorDisplay.RequestItemsForm>(list.AddRow());
            form.InitializeBinding();
            Control number = form.Controls.Find("DbcTextField", true).SingleOrDefault() ?? Descendants(form).OfType<GEst.UI.DbcTextBox>().Single();
            number.Text = "12";
            // LastError is passed as the assertion message, so a refused save reports its reason.
            Assert.True(form.SaveEntity(true), form.LastError);

            // Exactly one request is expected in the store after the save; Single fails on zero
            // rows or on several.
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.MEDICAL_REQUEST"), r => true).Single();
            Assert.Equal("12", Convert.ToString(Reloaded(kept).Record.Get("Number")));
        }

        [Fact]
        public void AnActIsPutIntoTheArchiveAndTakenBackByTheModulesCommands()
        {
            TestClient.Start();
            MedicalActs2.MedicalAct act = StoredAct();
            // The archive commands are routed by command name and data name. Each later step
            // passes a freshly reloaded act, so every command and check works on the stored state.
            ClientApplication.RunCommand("DoArchive", "IDES.MEDICAL_ACT", act);
            Assert.Equal(true, Reloaded(act).Record.Get("IsArchive"));

            ClientApplication.RunCommand("UndoArchive", "IDES.MEDICAL_ACT", Reloaded(act));
            Assert.Equal(false, Reloaded(act).Record.Get("IsArchive"));

            // The same DoArchive command is also expected to archive a request.
            EntityData request = EntityData.Create("IDES.MEDICAL_REQUEST", true);
            request.Save();
            ClientApplication.RunCommand("DoArchive", "IDES.MEDICAL_REQUEST", Reloaded(request));
            Assert.Equal(true, Reloaded(request).Record.Get("IsArchive"));
        }

        [Fact]
        public void AUserWhoIsNoAdministratorSeesOnlyTheirOwnArchivedExpertise()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            EntityData folder = EntityData.Create("IDES.MEDICAL_EXPERTISE_FOLDER", true);
            folder.Record.Set("Caption", "Плановая МЭЭ");
            folder.Save();
            var user = (Insurance5.UserRecord)EntityData.Create("IDES.USERS", true);
            user.Save();
            EntityData other = EntityData.Create("IDES.USERS", true);
            other.Save();
            // Two archived expertise rows are saved in one folder, one owned by each user, so the
            // list has a row it should leave out.
            foreach (EntityData owner in new[] { user, other })
            {
                EntityData expertise = EntityData.Create("IDES.MEDICAL_EXPERTISE", true);
                expertise.Record.Set("IsArchive", true);
                expertise.Record.GetValue("MedicalExpertiseFolder").Value = folder;
                expertise.Record.GetValue("Users").Value = owner;
                expertise.Save();
            }
            ItemGroup desk = new ItemGroup("MedicalExpertiseClientModule");
            // The module registers into a fresh group while the processing user is the saved user
            // and the module manager's user is a fixed name. Both users are put back in finally,
            // so later tests run as before.
            Processing.ProcessHandlerBase.CurrentUser = user;
            ModuleManager.CurrentUser = "clerk";
            try
            {
                window.Modules["MedicalExpertiseClientModule"].RegisterDictionaries(desk, new System.Collections.Hashtable());
            }
            finally
            {
                ModuleManager.CurrentUser = Environment.UserName;
                Processing.ProcessHandlerBase.CurrentUser = null;
            }
            Entries(desk).Last(i => i.Text == "Плановая МЭЭ").PerformClick(); // the folder of the archive group

            // The list opened by the click is read through its grid's DataTable. Only the saved
            // user's row is expected, with its Users column holding the key as text.
            var rows = (System.Data.DataTable)((ListForm)ClientApplication.OpenedForms.Last()).Grid.DataSource;
            Assert.Equal(Convert.ToString(user.Key), rows.Rows.Cast<System.Data.DataRow>().Single()["Users"]);
        }

        [Fact]
        public void OpeningAQualityActGivesTheRetentionOfItsServicesBackToWhatIsPayable()
        {
            // The invoice chain is written row by row: a case billed 1000, payable 800 and
            // withheld 200, a sum row with the same figures, a quality act of type 1 on the
            // invoice, and a request item and sub item that link the act to the case and the sum
            // row.
            TestClient.StartWithServerModules();
            EntityData schet = TestStore.Row("IDES.SCHET", ("NSCHET", "Р-9"));
            EntityData sluch = TestStore.Row("IDES.SCHET_SLUCH", ("Schet", schet.Key), ("SchetZap", TestStore.Row("IDES.SCHET_ZAP", ("Schet", schet.Key)).Key), ("SUMV", 1000m), ("SUMP", 800m), ("SANK_EKMP", 200m));
            EntityData sum = TestStore.Row("IDES.SCHET_SLUCH_SUM", ("SchetSluch", sluch.Key), ("SUMV", 1000m), ("SUMP", 800m), ("SANK_EKMP", 200m));
            EntityData act = TestStore.Row("IDES.MEDICAL_ACT", ("ActType", 1), ("Schet", schet.Key));
            EntityData item = TestStore.Row("IDES.MEDICAL_REQUEST_ITEM", ("MedicalActEKMP", act.Key), ("SchetSluch", sluch.Key));
            TestStore.Row("IDES.MEDICAL_REQEST_SUBITEM", ("MedicalRequestItem", item.Key), ("SchetSluchSum", sum.Key));

            // The act's sums are saved first; the invoice's recalculation after them is a procedure of the database.
            Exception recalc = Xunit.Record.Exception(() => ClientApplication.RunCommand("openAct", "IDES.MEDICAL_ACT", Reloaded(act)));
            // The command is expected to fail at the recalculation procedure, which runs after the
            // sums have been written.
            Assert.Contains("sp_SchetRecalc", recalc?.Message);
            EntityData payable = Reloaded(sluch), detail = Reloaded(sum);
            // The 200 withheld is expected to be given back: payable becomes 800 + 200 = 1000 and
            // the withheld sum becomes 0, on the case and on its sum row alike.
            Assert.Equal((1000m, 0m, 1000m, 0m), (payable.Record.Get("SUMP"), payable.Record.Get("SANK_EKMP"), detail.Record.Get("SUMP"), detail.Record.Get("SANK_EKMP")));
        }

        [Fact]
        public void TheDateOfPaymentIsSetOnTheAct()
        {
            TestClient.Start();
            MedicalActs2.MedicalAct act = StoredAct();
            // The process is run on the module that FindRoute returns for this command and data
            // name. The date is passed as a nullable DateTime under the command's own name.
            ClientModule module = ClientApplication.FindRoute("SetDateOfPay", "IDES.MEDICAL_ACT");
            var process = new VCLib.Common.Process("SetDateOfPay", act);
            process["SetDateOfPay"] = (DateTime?)new DateTime(2026, 4, 10);
            module.ExecuteProcess(process, new VCLib.Common.ProcessOutput());
            Assert.Equal(new DateTime(2026, 4, 10), Reloaded(act).Record.Get("DateOfPay"));
        }

        [Fact]
        public void ADateOfPaymentAfterTheActsClosingDateGivesTheActsMessage()
        {
            TestClient.Start();
            MedicalActs2.MedicalAct act = StoredAct();
            // The closing date set here comes before the payment date given below, and the module
            // is expected to reject the payment with the message checked afterwards.
            act.Record.Set("DateConfirm", new DateTime(2026, 4, 1));
            act.Save();
            var process = new VCLib.Common.Process("SetDateOfPay", act);
            process["SetDateOfPay"] = (DateTime?)new DateTime(2026, 4, 10);
            Exception error = Assert.ThrowsAny<Exception>(() => ClientApplication.FindRoute("SetDateOfPay", "IDES.MEDICAL_ACT").ExecuteProcess(process, new VCLib.Common.ProcessOutput()));
            Assert.Contains("Дата закрытия не может быть меньше даты направления на оплату", error.Message);
        }

        /// <summary>The form that the module opens for the request's case in the context (the case list's command).</summary>
        private static VCLibDataForm OpenForCase(EntityData item, string context)
        {
            // Every module's HandleStepResult sees the Before stage of the open command together
            // with the context. Exactly one subprocess is expected, and its value is the form,
            // which is bound before it is returned.
            var process = new VCLib.Common.Process("COMMAND_OPEN_FORM", item);
            process["Context"] = context;
            foreach (ClientModule module in ClientApplication.Modules)
                module.HandleStepResult(CommandStage.Before, process, new VCLib.Common.ProcessOutput());
            var form = (VCLibDataForm)process.SubProcesses.Single().Value;
            form.InitializeBinding();
            return form;
        }

        /// <summary>A stored case of a request about a schet's case of the cost, with no sums withheld.</summary>
        private static Billing.MedicalRequestItem StoredCase(decimal cost)
        {
            // The invoice, its record and the case are linked through object references. The case
            // cost is set from the argument, and the item starts with both withheld sums at zero
            // so the tests can tell what a form changed.
            var schet = (Billing2.Invoice)EntityData.Create("IDES.SCHET", true);
            schet.Record.Set("Status", 6);
            schet.Save();
            var zap = (bg.BillingRecord)EntityData.Create("IDES.SCHET_ZAP", true);
            zap.Schet = schet;
            zap.Save();
            var sluch = (App.Billing.Claims.BillingCase)EntityData.Create("IDES.SCHET_SLUCH", true);
            sluch.SchetZap = zap;
            sluch.Record.Set("SUMV", cost);
            sluch.Save();
            var item = (Billing.MedicalRequestItem)EntityData.Create("IDES.MEDICAL_REQUEST_ITEM", true);
            item.SchetSluch = sluch;
            item.Record.Set("MEEcost", 0m);
            item.Record.Set("EKMPcost", 0m);
            item.Save();
            return item;
        }

        [Fact]
        public void ACasesCostCorrectionKeepsTheSumWithheld()
        {
            TestClient.Start();
            Billing.MedicalRequestItem item = StoredCase(500m);
            // The period_of_grace_begin box is expected to carry the withheld sum: the 120 typed
            // here, below the case cost of 500, is saved as MEEcost 120.
            var form = Assert.IsType<Treatment.ManualAdjustment.ManualAdjustmentForm>(OpenForCase(item, "COST_CORRECT"));
            form.Controls.Find("period_of_grace_begin", true)[0].Text = "120";
            Assert.True(form.SaveEntity(false), form.LastError);
            Assert.Equal(120m, Reloaded(item).Record.Get("MEEcost"));
        }

        [Fact]
        public void ASumWithheldAboveTheCaseCostGivesTheFormsMessage()
        {
            TestClient.Start();
            Billing.MedicalRequestItem item = StoredCase(500m);
            var form = OpenForCase(item, "COST_CORRECT");
            // 600 is above the 500 cost, so the save is refused, the form's message is recorded in
            // ShownMessages, and MEEcost stays at its stored 0.
            form.Controls.Find("period_of_grace_begin", true)[0].Text = "600";
            Assert.False(form.SaveEntity(false));
            Assert.Equal("Сумма удержаний не может быть больше стоимости лечения!", ClientApplication.ShownMessages.Last());
            Assert.Equal(0m, Reloaded(item).Record.Get("MEEcost"));
        }

        [Fact]
        public void TheCasesDescriptionOpensItsNewMedicalDescriptionWhichIsSavedWithTheCase()
        {
            TestClient.Start();
            Billing.MedicalRequestItem item = StoredCase(500m);
            var form = Assert.IsType<Treatment.MedicalDescription.MedicalDescriptionForm>(OpenForCase(item, "EDIT_DESCRIPTION"));
            // The form is shown because a button only performs a click while it can be selected.
            // The description form opened by the click is saved before the case, so the case is
            // saved with the new description attached.
            form.Show();
            ((Button)form.Controls.Find("medicalDescriptionButton", true)[0]).PerformClick();
            VCLibDataForm description = Assert.IsType<IdesClient.SelectMeeTypeForm>(ClientApplication.OpenedForms.Last());
            description.InitializeBinding();
            description.Controls["ConclusionBox"].Text = "Нарушений не выявлено";
            Assert.True(description.SaveEntity(true), description.LastError);
            Assert.True(form.SaveEntity(true), form.LastError);
            var kept = (Billing.MedicalRequestItem)Reloaded(item);
            Assert.Equal("Нарушений не выявлено", kept.MedicalDescription.Record.Get("Conclusion"));
        }

        [Fact]
        public void ACasesEkmpResultIsOpenedFromItsCommandAndSaved()
        {
            TestClient.Start();
            // A bare saved item is enough for the EKMP context. The text typed into
            // EKMPDescriptionBox is expected back in EKMPDescription after the reload.
            var item = (Billing.MedicalRequestItem)EntityData.Create("IDES.MEDICAL_REQUEST_ITEM", true);
            item.Save();
            var form = Assert.IsType<IdesClient.EkmpResultForm>(OpenForCase(item, "EKMP"));
            form.Controls["EKMPDescriptionBox"].Text = "Дефект оформления";
            Assert.True(form.SaveEntity(true), form.LastError);
            Assert.Equal("Дефект оформления", Reloaded(item).Record.Get("EKMPDescription"));
        }

        [Fact]
        public void TheMkbTreeShowsTheTopCodesAndReadsAChildWhenItsNodeIsExpanded()
        {
            TestClient.Start();
            EntityData chapter = EntityData.Create("IDES.MKB", true);
            chapter.Record.Set("MCBCode", "A00-B99");
            chapter.Record.Set("Name", "Некоторые инфекционные болезни");
            chapter.Save();
            EntityData code = EntityData.Create("IDES.MKB", true);
            code.Record.Set("MCBCode", "A00");
            code.Record.Set("Name", "Холера");
            code.Record.GetValue("ParentID").Value = chapter;
            code.Save();

            using (var form = new Form())
            {
                // The tree is added to a shown form before OnInitialize runs. The single child of
                // the first root node is expected to be the chapter, and its own child is read
                // only after Expand.
                var tree = new TreeListControls.MKBTreeListControl("IDES.MKB", false);
                form.Controls.Add(tree);
                form.Show();
                tree.OnInitialize();
                TreeNode top = tree.TreeView.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Некоторые инфекционные болезни", top.Text);
                top.Expand();
                Assert.Equal("Холера", top.Nodes.Cast<TreeNode>().Single().Text);
            }
        }
    }
}
