/*
 * Starts the criteria module on top of the client modules and works its group list. A new group is
 * saved through its form, and the form's add link creates a lexem criterion that belongs to that
 * group. The second test checks that a new criterion takes a key distinct from an existing code
 * criterion, and that opening a group lists its criteria.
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
    public class DirectionFormsTests
    {
        /// <summary>Starts the IDES client module as the program does and the criteria module that it maps, as the main window does.</summary>
        private static void StartCriteriaModule()
        {
            ClientModuleStarter starter = TestClient.StartModules();
            // The module type is looked up by name and created with its non-public constructor
            // allowed. It then registers its dictionaries with no settings.
            ClientModule criteria = (ClientModule)System.Activator.CreateInstance(ServiceLocatorClient.GetType("IDES", "ExpertiseFiltersEditiorClientModule"), true);
            starter.AddClientModule(criteria);
            criteria.RegisterDictionaries(new ItemGroup("ExpertiseFiltersEditiorClientModule"), new System.Collections.Hashtable());
        }

        [Fact]
        public void CriteriaGroupAndItsNewCriterionAreKeptThroughTheCriteriaModulesForm()
        {
            StartCriteriaModule();
            // Registering the module maps the group's open-form command, so AddRow on the group
            // list yields the criteria form.
            Assert.Contains("COMMAND_OPEN_FORM|IDES.CRITERIA_GROUP", ClientApplication.Routes);
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Экспертиза", ListName = "IDES.CRITERIA_GROUP" });
            VCLibDataForm form = list.AddRow();
            Assert.IsType<CriteriaItems.CriteriaItemForm>(form);
            form.InitializeBinding();
            form.Controls.Find("errNameTextBox", true)[0].Text = "Сроки лечения";
            // The group is saved before the add link is used, so it already has the key that the
            // new lexem's CriteriaGroup holds.
            Assert.True(form.SaveEntity(true), form.LastError);

            LinkLabel add = (LinkLabel)form.Controls.Find("addLinkLabel", true)[0];
            // OnLinkClicked is protected, so raising it with the label's first link acts as a
            // click. The lexem is stored with no further save.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });

            DataStore.Current = null;
            EntityData group = DataStore.Current.Select(EntityDefinition.Get("IDES.CRITERIA_GROUP"), r => true).Single();
            Assert.Equal("Сроки лечения", group.Record.Get("Name"));
            EntityData lexem = DataStore.Current.Select(EntityDefinition.Get("IDES.CRITERIA_ITEM_LEXEM"), r => true).Single();
            Assert.Equal(group.Key, lexem.Record.Get("CriteriaGroup"));
        }

        [Fact]
        public void ACriterionAddedInAGroupTakesANewKeyOfTheCriteriaAndTheGroupListsItsCriteriaByName()
        {
            StartCriteriaModule();
            EntityData tariffs = EntityData.Create("IDES.CRITERIA_GROUP", true);
            tariffs.Record.Set("Name", "Тарифы");
            tariffs.Save();
            EntityData code = EntityData.Create("IDES.CRITERIA_ITEM_CODE", true);
            code.Record.Set("CIDescription", "Превышение тарифа");
            code.Record.Set("CriteriaGroup", tariffs.Key);
            code.Save();
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Экспертиза", ListName = "IDES.CRITERIA_GROUP" });
            VCLibDataForm form = list.AddRow();
            form.InitializeBinding();
            // This second group is saved without a name. It receives the new lexem, while the code
            // criterion stays in the named group.
            Assert.True(form.SaveEntity(true), form.LastError);
            LinkLabel add = (LinkLabel)form.Controls.Find("addLinkLabel", true)[0];
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });
            // Both are criteria (IDES.CRITERIA_ITEM): one key sequence.
            Assert.NotEqual(code.Key, DataStore.Current.Select(EntityDefinition.Get("IDES.CRITERIA_ITEM_LEXEM"), r => true).Single().Key);

            list.RefreshRows();
            // A fresh BindingContext lets the grid bind its rows from the data source even though
            // the list is never shown.
            list.Grid.BindingContext = new BindingContext();
            list.Grid.CurrentCell = list.Grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Name"].Value) == "Тарифы").Cells[0];
            VCLibDataForm group = list.OpenRow();
            group.InitializeBinding();
            ListView criteria = (ListView)group.Controls.Find("criteriaListBox", true)[0];
            // The named group lists its one criterion by the code criterion's description.
            Assert.Equal("Превышение тарифа", criteria.Items.Cast<ListViewItem>().Single().Text);
        }
    }
}
