/*
 * Tests the LPU's commands for entering billing records: a record card on a new open register, and
 * a case card added to the record. StartClientOfLpu stores an LPU and an insurer, binds them to
 * ProcessFactory's static context and builds the main menu. MenuItem finds a command anywhere in
 * that menu, and the tests click it and read the card from the last opened form.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using Ides.Client.Billing;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class SchetFormsTests
    {
        /// <summary>Starts the client's modules as the program does, with the user bound to a stored LPU and insurer.</summary>
        private static Ides.Forms.MainForm StartClientOfLpu()
        {
            TestClient.StartModules();
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            // The code has spaces around it; the register built from this LPU holds it trimmed, as
            // 0101.
            lpu.Record.Set("Code", " 0101 ");
            lpu.Record.Set("Name", "Поликлиника 1");
            // The licence end lies a year after today.
            lpu.Record.Set("LicenseDateEnd", System.DateTime.Today.AddYears(1));
            lpu.Save();
            EntityData insurer = EntityData.Create("IDES.INSURANCE_COMPANY", true);
            insurer.Record.Set("Code", "77");
            insurer.Save();
            // The static context keeps this LPU and insurer for every later command, so each test
            // sets both before building the menus.
            ProcessFactory.Context.LPU = (App.Lpus.Lpu2)lpu;
            ProcessFactory.CurrentInsurance = (Insurance6.InsuranceCompany)insurer;
            Ides.Forms.MainForm form = new Ides.Forms.MainForm();
            form.BuildModuleMenus();
            return form;
        }

        private static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                // Searches depth first: an item matches by Name, otherwise its drop-down items are
                // searched, and null comes back when nothing matches.
                ToolStripItem found = item.Name == name ? item : item is ToolStripMenuItem menu ? MenuItem(menu.DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Throws unless the store holds exactly one row of the type.
        /// </summary>
        private static EntityData Single(string dataName) => DataStore.Current.Select(EntityDefinition.Get(dataName), r => true).Single();

        [Fact]
        public void TheLpusCaseCommandOpensARecordCardOfANewOpenSchetWhoseSaveWantsACase()
        {
            Ides.Forms.MainForm main = StartClientOfLpu();
            MenuItem(main.MainMenuStrip.Items, "CreateSchetZap").PerformClick();

            LpuSchetZapCreationForm form = Assert.IsType<LpuSchetZapCreationForm>(ClientApplication.OpenedForms.Last());
            bg.BillingRecord zap = (bg.BillingRecord)form.Entity;
            // The new record's register starts with status code 1 and takes the LPU's code, the
            // LPU and the insurer from the static context.
            Assert.Equal(1, zap.Schet.Status.Code);
            Assert.Equal("0101", zap.Schet.LpuCode.Value);
            Assert.Equal(ProcessFactory.Context.LPU.Key, zap.Schet.Lpu.Key);
            Assert.Equal(ProcessFactory.CurrentInsurance.Key, zap.Schet.InsuranceCompany.Key);
            form.InitializeBinding();
            form.Controls.Find("textBoxSurname", true).Single().Text = "Иванов";
            // The save fails while the record has no case, and nothing of the record reaches the
            // store.
            Assert.False(form.SaveEntity(true));
            Assert.Contains("Необходимо ввести хотя бы 1 случай", form.LastError);
            Assert.Empty(DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_ZAP"), r => true));
        }

        [Fact]
        public void ACaseIsAddedToARecordInItsCardAndTheNextCaseGoesToTheSameOpenSchet()
        {
            Ides.Forms.MainForm main = StartClientOfLpu();
            ToolStripItem command = MenuItem(main.MainMenuStrip.Items, "CreateSchetZap");
            command.PerformClick();
            bg.BillingRecord zap = (bg.BillingRecord)((VCLibDataForm)ClientApplication.OpenedForms.Last()).Entity;
            // A stored record of the open schet (with the record code the LPU types on the schet card).
            zap.Record.Set("FAM", "Иванов");
            zap.Schet.Code.Value = 1;
            DataStore.Current.Write(zap.Record);

            EntityData sluch = EntityData.Create("IDES.SCHET_SLUCH", true);
            sluch.Record.GetValue("SchetZap").Value = zap;
            // ShowForm returns null here; the case card it opens is the last entry of OpenedForms.
            Assert.Null(CustomFormAdministrator.ShowForm(sluch, true, "LpuSchetCreationCtx", null));
            SchetSluchCreationForm form = Assert.IsType<SchetSluchCreationForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            form.Controls.Find("NHISTORY", true).Single().Text = "H-15";
            form.Controls.Find("DIAGN", true).Single().Text = "J06.9";
            ((GEst.UI.VCLibDateBox)form.Controls.Find("DATE_1", true).Single()).BoundValue = new System.DateTime(2026, 12, 1);
            ((GEst.UI.VCLibDateBox)form.Controls.Find("DATE_2", true).Single()).BoundValue = new System.DateTime(2026, 12, 3);
            form.Controls.Find("SUMV", true).Single().Text = "1500";
            form.Controls.Find("LpuServiceNumber", true).Single().Text = "A01.001";
            form.Controls.Find("WarProgNumber", true).Single().Text = "P-7";
            form.Controls.Find("LpuDogNum", true).Single().Text = "D-12";
            Assert.True(form.SaveEntity(true), form.LastError);

            EntityData saved = Single("IDES.SCHET_SLUCH");
            Assert.Equal("H-15", saved.Record.Get("NHISTORY"));
            Assert.Equal(zap.Key, ((ReferenceValue)saved.Record.GetValue("SchetZap")).Entity.Key);
            // The stored record now lists the saved case.
            Assert.Equal(1, ((bg.BillingRecord)Single("IDES.SCHET_ZAP")).SchetSluchs.Count);

            command.PerformClick();
            bg.BillingRecord next = (bg.BillingRecord)((VCLibDataForm)ClientApplication.OpenedForms.Last()).Entity;
            // The command gives a new record again, while only one register exists and it is the
            // new record's, so no second register was made.
            Assert.True(next.IsNew());
            Assert.Equal(Single("IDES.SCHET").Key, next.Schet.Key);
        }
    }
}
