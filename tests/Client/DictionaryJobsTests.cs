/*
 * Runs dictionary jobs the way a user starts them from the dictionaries menu, then checks the rows
 * they leave in the store. AddFromMenu clicks the entry, takes the newest opened list and adds a
 * row, which gives a bound form. The test fills named controls and saves, and Kept then resets the
 * store and reads back the one row of a data name. The contractor tests go through the hierarchy
 * tree's create command instead, and the last one starts with server modules to check code padding
 * and the refusal of a repeated code.
 */
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>The dictionaries module's jobs from its menu entries: list → Добавить → the form → OK.</summary>
    [Collection("EntityModel")]
    public class DictionaryJobsTests
    {
        /// <summary>
        /// Picks the dictionaries menu entry whose text matches exactly, so a missing or repeated
        /// entry fails the test. The list it opens is taken as the last opened form.
        /// </summary>
        private static VCLibDataForm AddFromMenu(Ides.Forms.MainForm main, string displayName)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items["DictionariesClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == displayName).PerformClick();
            VCLibDataForm form = ((ListForm)ClientApplication.OpenedForms.Last()).AddRow();
            form.InitializeBinding();
            return form;
        }

        /// <summary>
        /// Resets DataStore.Current and returns the single stored row of the data name, failing
        /// when there are none or several.
        /// </summary>
        private static EntityData Kept(string dataName)
        {
            DataStore.Current = null;
            return DataStore.Current.Select(EntityDefinition.Get(dataName), r => true).Single();
        }

        /// <summary>
        /// Searches nested controls too and expects exactly one match.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void AStreetIsKeptWithItsCity()
        {
            Ides.Forms.MainForm main = TestClient.Start();
            EntityData city = EntityData.Create("IDES.CITY", true);
            city.Record.Set("Name", "Тверь");
            city.Save();
            VCLibDataForm form = AddFromMenu(main, "Улицы");
            // The street entry opens the street form, not the general dictionary form.
            Assert.IsType<Addressing.StreetForm>(form);
            Find<Control>(form, "NameTextBox").Text = "Советская";
            Find<Control>(form, "StreetTypeTextBox").Text = "ул";
            // The city goes in through the link box's bound value, and the street keeps it as a
            // reference to that city.
            Find<GEst.UI.VCLibLinkBox>(form, "CityLinkBox").BoundValue = city;
            Assert.True(form.SaveEntity(true), form.LastError);

            EntityData street = Kept("IDES.STREET");
            Assert.Equal("Советская", street.Record.Get("Name"));
            Assert.Equal("ул", street.Record.Get("StreetType"));
            Assert.Equal(city.Key, ((ReferenceValue)street.Record.GetValue("City")).Entity.Key);
        }

        [Fact]
        public void ARajonAndAPoliticalDistrictAreKept()
        {
            Ides.Forms.MainForm main = TestClient.Start();
            VCLibDataForm rajon = AddFromMenu(main, "Районы");
            Assert.IsType<RajonForms.RajonForm>(rajon);
            Find<Control>(rajon, "NameTextBox").Text = "Калининский";
            Find<Control>(rajon, "OKATOTextBox").Text = "28220";
            Assert.True(rajon.SaveEntity(true), rajon.LastError);
            VCLibDataForm district = AddFromMenu(main, "Административные районы города");
            Assert.IsType<PoliticalDistrictForms.PoliticalDistrictForm>(district);
            Find<Control>(district, "NameDbcTextBox").Text = "Центральный";
            Find<Control>(district, "CodeAKUZNumBox").Text = "3";
            Assert.True(district.SaveEntity(true), district.LastError);

            // The OKATO box text is stored unchanged in Okato, as a string.
            Assert.Equal("28220", Kept("IDES.RAJON").Record.Get("Okato"));
            EntityData kept = Kept("IDES.POLITICAL_DISTRICT");
            Assert.Equal("Центральный", kept.Record.Get("Name"));
            // Code is compared after conversion, so the check holds whatever numeric type the
            // number box stores.
            Assert.Equal(3, System.Convert.ToInt32(kept.Record.Get("Code")));
        }

        [Fact]
        public void AnExpertiseErrorIsKeptThroughTheGeneralDictionaryForm()
        {
            Ides.Forms.MainForm main = TestClient.Start();
            VCLibDataForm form = AddFromMenu(main, "Ошибки экспертизы");
            Assert.IsType<Ides.Dictionaries.DictionaryForm>(form);
            Find<Control>(form, "CodeBox").Text = "225";
            Find<Control>(form, "NameBox").Text = "Превышение тарифа";
            Assert.True(form.SaveEntity(true), form.LastError);

            Assert.Equal("Превышение тарифа", Kept("IDES.EXPERTISE_ERROR").Record.Get("Name"));
        }

        [Fact]
        public void ABranchWithoutCodeGivesTheRequiredFieldMessageOnce()
        {
            Ides.Forms.MainForm main = TestClient.Start();
            // Only the name is entered; the code stays empty.
            VCLibDataForm form = AddFromMenu(main, "Филиалы");
            Find<Control>(form, "NameBox").Text = "Тверской филиал";
            Assert.False(form.SaveEntity(true));
            // Equal rather than Contains: the message must appear exactly once, with nothing else
            // in LastError.
            Assert.Equal("Code: Обязательное поле", form.LastError);
        }
            [Fact]
        public void ASubdivisionIsCreatedUnderTheContractorChosenInTheTree()
        {
            Ides.Forms.MainForm main = TestClient.Start();
            EntityData holding = EntityData.Create("IDES.CONTRACTOR", true);
            holding.Record.Set("Name", "Холдинг");
            holding.Save();
            ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items["DictionariesClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Контрагенты").PerformClick();
            var tree = (TreeForms.HierarchyTreeForm)ClientApplication.OpenedForms.Last();
            tree.Show();
            tree.SelectNodeForItem();
            TreeView view = Find<TreeView>(tree, "treeView");
            // The root's first child is the saved holding, so the new contractor is created under
            // it.
            view.SelectedNode = view.Nodes[0].Nodes[0];
            tree.ExecuteCommand(new GEst.UI.FormCommand("Создать", "COMMAND_CREATE", "IDES.CONTRACTOR"));
            var form = Assert.IsType<ContractForms.ContractorForm>(ClientApplication.OpenedForms.Last());
            form.InitializeBinding();
            Find<Control>(form, "SHORT_NAME").Text = "Филиал";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            // Two contractors exist now, so the row is picked by name.
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACTOR"), r => "Филиал".Equals(r.Get("Name"))).Single();
            Assert.Equal(holding.Key, ((ReferenceValue)kept.Record.GetValue("ParentID")).Entity.Key);
        }

        [Fact]
        public void AContractorsShortCodeIsStoredPaddedAndASecondContractorWithThatCodeIsRefused()
        {
            Ides.Forms.MainForm main = TestClient.StartWithServerModules();
            ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items["DictionariesClientModule"];
            menu.DropDownItems.OfType<ToolStripItem>().Single(i => i.Text == "Контрагенты").PerformClick();
            // The contractor list opens as a hierarchy tree, and SelectNodeForItem fills its nodes
            // before any node is selected.
            var tree = (TreeForms.HierarchyTreeForm)ClientApplication.OpenedForms.Last();
            tree.Show();
            tree.SelectNodeForItem();
            VCLibDataForm form = null;
            // Each pass creates a contractor under the tree's root with the same code, 12. Only
            // the first save succeeds, and the form left after the loop is the refused second one.
            foreach (string name in new[] { "Аптека", "Оптика" })
            {
                Find<TreeView>(tree, "treeView").SelectedNode = Find<TreeView>(tree, "treeView").Nodes[0];
                tree.ExecuteCommand(new GEst.UI.FormCommand("Создать", "COMMAND_CREATE", "IDES.CONTRACTOR"));
                form = Assert.IsType<ContractForms.ContractorForm>(ClientApplication.OpenedForms.Last());
                form.InitializeBinding();
                Find<Control>(form, "SHORT_NAME").Text = name;
                Find<Control>(form, "UGRP_ID_2").Text = "12";
                Assert.Equal(name == "Аптека", form.SaveEntity(true));
            }
            Assert.Equal("Запись IDES.CONTRACTOR не сохранена", form.LastError);

            DataStore.Current = null;
            // Only the first contractor is stored, and its code 12 is kept padded with zeros to
            // four characters, 0012.
            Assert.Equal("0012", DataStore.Current.Select(EntityDefinition.Get("IDES.CONTRACTOR"), r => true).Single().Record.Get("Code"));
        }
    }
}
