/*
 * Exercises the movement configuration menu. Each entry opens a list, adding a row asks for an
 * entity from the entity list, and the edit form that follows is filled and saved. AddChoosing
 * answers that request automatically by hooking ClientApplication.Choosing only for the AddRow
 * call. After each save the store is cleared, and the single stored record is read back to check
 * its key, fields and links.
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
    public class MovementTypeJobsTests
    {
        /// <summary>The movement module's list of the menu entry; Добавить there, choosing the entity in the entity list.</summary>
        private static VCLibDataForm AddChoosing(Ides.Forms.MainForm window, string entry, string entity)
        {
            // Looks up the module's top menu item by its key and the entry by its exact text.
            // Single throws if the entry is missing or duplicated.
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["MovementConfigClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
            ListForm list = (ListForm)ClientApplication.OpenedForms.Last();
            // Runs when the list asks for a choice. It checks that the chooser shows the entity
            // list, then makes the choice by moving the current cell to the row whose Name
            // matches.
            Action<ListForm> choose = l =>
            {
                Assert.Equal("VCLib.ENTITIES", l.DataName);
                l.Grid.CurrentCell = l.Grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Name"].Value) == entity).Cells[0];
            };
            // The handler is attached only around AddRow. The finally block detaches it even if
            // AddRow throws, so later choices in other tests are not answered by it.
            ClientApplication.Choosing += choose;
            try
            {
                return list.AddRow();
            }
            finally
            {
                ClientApplication.Choosing -= choose;
            }
        }

        [Fact]
        public void AMovementTypeIsAddedForTheChosenEntity()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddChoosing(window, "Редактирование типов движения", "IDES.SCHET_ZAP");
            Assert.IsType<Ides.Processes.MovementTypes.MovementTypeEditForm>(form);
            form.InitializeBinding();
            // The chosen entity's name is already filled in when the form opens.
            Assert.Equal("IDES.SCHET_ZAP", form.Controls["MovementTypeEntityDbcTextBox"].Text);
            form.Controls["MovementDescriptionDbcTextBox"].Text = "Списание лимита";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            App.MovementTypes.MovementType kept = (App.MovementTypes.MovementType)DataStore.Current.Select(EntityDefinition.Get("IDES.MOVEMENT_TYPE"), r => true).Single();
            // The saved movement type's key equals the Id of the chosen entity's definition,
            // widened to long.
            Assert.Equal((long)EntityDefinition.Get("IDES.SCHET_ZAP").Id, kept.Key);
            Assert.Equal("Списание лимита", kept.Record.Get("MovementDescription"));
            Assert.Equal("IDES.SCHET_ZAP", kept.MovementTypeEntity().Record.Get("Name"));
            Assert.Equal(EntityDefinition.Get("IDES.SCHET_ZAP").Id, ServiceLocator.iz.bik(kept.Record.GetValue("MovementTypeEntity")));
        }

        [Fact]
        public void ARestTypeIsAddedForTheChosenEntity()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            VCLibDataForm form = AddChoosing(window, "Типы остатков", "IDES.POLICY");
            Assert.IsType<Ides.Processes.MovementTypes.RestTypeEditForm>(form);
            form.InitializeBinding();
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            App.RestTypes.RestType kept = (App.RestTypes.RestType)DataStore.Current.Select(EntityDefinition.Get("IDES.REST_TYPE"), r => true).Single();
            Assert.Equal("IDES.POLICY", kept.RestTypeEntity().Record.Get("Name"));
            // The rest type takes the chosen entity's name as its own Name.
            Assert.Equal("IDES.POLICY", kept.Record.Get("Name"));
        }
        [Fact]
        public void TheMovementRulesOfAnAddedMovementTypeAreKept()
        {
            Ides.Forms.MainForm window = TestClient.Start();
            // The movement type form here is never saved. Its entity is put straight into the
            // rule's link box below.
            VCLibDataForm typeForm = AddChoosing(window, "Редактирование типов движения", "IDES.SCHET_ZAP");
            ToolStripMenuItem menu = (ToolStripMenuItem)window.MainMenuStrip.Items["MovementConfigClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Настройка правил движения").PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            Assert.IsType<Ides.Processes.MovementTypes.MovementInitiationEntityEditForm>(form);
            form.InitializeBinding();
            ((GEst.UI.VCLibLinkBox)form.Controls["MovementTypeBox"]).BoundValue = typeForm.Entity;
            form.Controls["PathToSumBox"].Text = "Summa";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            App.Movements.MovementInitiation kept = (App.Movements.MovementInitiation)DataStore.Current.Select(EntityDefinition.Get("IDES.MOVEMENT_INITIATION_ENTITY"), r => true).Single();
            Assert.Equal("Summa", kept.Record.Get("PathToSum"));
            // The stored rule must lead through its movement type back to the chosen entity's
            // definition.
            Assert.Equal("IDES.SCHET_ZAP", DataLayer.aix.ihx(kept.MovementType().MovementTypeEntity()).Name);
        }
    }
}
