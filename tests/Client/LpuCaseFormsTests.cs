/*
 * Tests the LPU case forms against a case built by NewCase, which writes an LPU, a schet of it, a
 * record of the schet and a case of the record straight to the current store. The service part is
 * bound to that case and fed through its controls, and protected validation and choice handlers
 * are raised by reflection. Saved values are reread through a fresh store. The last test opens the
 * holding card in the LpuSchetCreationCtx context and follows its button to the next case.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Definitions;
using GEst.UI;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>The LPU's case card: its service part (PolicyAccountForms.LpuAccountCreationForm) and the card that holds it (App.Invoices.InvoiceForm).</summary>
    [Collection("EntityModel")]
    public class LpuCaseFormsTests
    {
        /// <summary>A case of a record of a schet of an LPU, all stored.</summary>
        private static EntityData NewCase()
        {
            EntityData lpu = EntityData.Create("IDES.LPU", true);
            lpu.Record.Set("Name", "Поликлиника 3");
            DataStore.Current.Write(lpu.Record);
            EntityData schet = EntityData.Create("IDES.SCHET", true);
            schet.Record.GetValue("Lpu").Value = lpu;
            DataStore.Current.Write(schet.Record);
            EntityData record = EntityData.Create("IDES.SCHET_ZAP", true);
            record.Record.Set("FAM", "Петров");
            record.Record.GetValue("Schet").Value = schet;
            DataStore.Current.Write(record.Record);
            EntityData sluch = EntityData.Create("IDES.SCHET_SLUCH", true);
            sluch.Record.GetValue("SchetZap").Value = record;
            DataStore.Current.Write(sluch.Record);
            // Only the case is returned; its SchetZap reference leads to the record, the record's
            // Schet to the schet, and the schet's Lpu to the LPU.
            return sluch;
        }

        /// <summary>
        /// Searches the whole control tree by name and casts the single match; Single throws when
        /// no control or more than one control has that name.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void TheServicePartSavesTheTypedDatesDiagnosisQuantityAndSumIntoTheCase()
        {
            TestClient.StartModules();
            EntityData sluch = NewCase();
            PolicyAccountForms.LpuAccountCreationForm form = new PolicyAccountForms.LpuAccountCreationForm { Entity = sluch };
            form.InitializeBinding();
            Find<VCLibDateBox>(form, "dblHospDateB").BoundValue = new System.DateTime(2026, 3, 2);
            Find<VCLibDateBox>(form, "dblHospDateE").BoundValue = new System.DateTime(2026, 3, 5);
            Find<DbcTextBox>(form, "dbtInitDiagnosis").Text = "J06.9";
            Find<DbcNumBox>(form, "dbtQuantity").Text = "2";
            Find<DbcNumBox>(form, "dbtSum").Text = "1500";
            // SaveEntity(true) reports failure by returning false, and LastError then becomes the
            // assertion message.
            Assert.True(form.SaveEntity(true), form.LastError);

            // Resetting DataStore.Current makes the next Select use a fresh store, so the values
            // checked are the saved ones.
            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_SLUCH"), r => true).Single();
            Assert.Equal(new System.DateTime(2026, 3, 2), kept.Record.Get("DATE_1"));
            Assert.Equal(new System.DateTime(2026, 3, 5), kept.Record.Get("DATE_2"));
            Assert.Equal("J06.9", kept.Record.Get("DIAGN"));
            // Count and SUMV are converted to decimal, so the check holds whatever numeric type
            // the store returns.
            Assert.Equal(2m, System.Convert.ToDecimal(kept.Record.Get("Count")));
            Assert.Equal(1500m, System.Convert.ToDecimal(kept.Record.Get("SUMV")));
        }

        [Fact]
        public void ChoosingAServiceCopiesItsCodeAndPriceTimesQuantityIntoTheCase()
        {
            TestClient.StartModules();
            EntityData sluch = NewCase();
            EntityData service = EntityData.Create("IDES.LPU_SERVICE", true);
            service.Record.Set("Code", "A01.1");
            service.Record.Set("Name", "Прием терапевта");
            service.Record.Set("Price", 700m);
            DataStore.Current.Write(service.Record);
            PolicyAccountForms.LpuAccountCreationForm form = new PolicyAccountForms.LpuAccountCreationForm { Entity = sluch };
            form.InitializeBinding();
            DbcNumBox quantity = Find<DbcNumBox>(form, "dbtQuantity");
            quantity.Text = "3";
            // Raising OnValidated on the quantity box commits 3 before the service is chosen.
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(quantity, new object[] { System.EventArgs.Empty });

            DbcLinkBox2 serviceBox = Find<DbcLinkBox2>(form, "lkbHositate");
            serviceBox.BoundValue = service;
            // OnValueChosen takes no arguments and runs the box's choice handling as if the user
            // had picked the service.
            typeof(VCLibLinkBox).GetMethod("OnValueChosen", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(serviceBox, null);

            Assert.Equal("A01.1", sluch.Record.Get("LpuServiceNumber"));
            // The service Price of 700 times the quantity of 3 gives a SUMV of 2100.
            Assert.Equal(2100m, System.Convert.ToDecimal(sluch.Record.Get("SUMV")));
            // After the choice, dbtInCommingDiagnosis shows the service code.
            Assert.Equal("A01.1", Find<DbcTextBox>(form, "dbtInCommingDiagnosis").Text);
            Assert.Equal("2100", Find<DbcNumBox>(form, "dbtSum").Text);
        }

        [Fact]
        public void ACaseWithADirectionKeepsItsContractAndWithoutAContractNoServiceCanBeChosen()
        {
            TestClient.StartModules();
            EntityData sluch = NewCase();
            EntityData direction = EntityData.Create("IDES.DIRECTION", true);
            direction.Record.Set("Number", "Н-5");
            DataStore.Current.Write(direction.Record);
            // The direction is set only on the case in memory, before the form is bound.
            sluch.Record.GetValue("Direction").Value = direction;
            PolicyAccountForms.LpuAccountCreationForm form = new PolicyAccountForms.LpuAccountCreationForm { Entity = sluch };
            form.InitializeBinding();
            // With a direction, the contract box is disabled, and without a contract the service
            // box is disabled as well.
            Assert.False(Find<DbcLinkBox2>(form, "lkbContract").Enabled);
            Assert.False(Find<DbcLinkBox2>(form, "lkbHositate").Enabled);
            Assert.Equal("Н-5", Find<DbcTextBox>(form, "dbtDirection").Text);
        }

        [Fact]
        public void TheNextCaseOfTheRecordTakesOverTheDirection()
        {
            TestClient.Start();
            EntityData sluch = NewCase();
            EntityData direction = EntityData.Create("IDES.DIRECTION", true);
            direction.Record.Set("Number", "Н-7");
            DataStore.Current.Write(direction.Record);
            sluch.Record.GetValue("Direction").Value = direction;
            // The context name is set together with the entity, before binding.
            App.Invoices.InvoiceForm form = new App.Invoices.InvoiceForm { Entity = sluch, ContextName = "LpuSchetCreationCtx" };
            form.InitializeBinding();
            form.Show();
            // button1 opens the card of the record's next case.
            Find<Button>(form, "button1").PerformClick();

            // The entity of the last opened data form is taken as the next case. It must be a new
            // IDES.SCHET_SLUCH object that carries over direction Н-7.
            EntityData next = VCLib.Client.ClientApplication.OpenedForms.OfType<VCLib.Client.VCLibDataForm>().Select(f => f.Entity).Last();
            Assert.NotSame(sluch, next);
            Assert.Equal("IDES.SCHET_SLUCH", next.DataName);
            Assert.Equal("Н-7", ((ReferenceValue)next.Record.GetValue("Direction")).Entity.Record.Get("Number"));
        }
    }
}
