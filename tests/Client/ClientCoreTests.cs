/*
 * Checks how the client starts up and its basic country dictionary. TestClient.Start brings up the
 * main form. ServiceLocatorClient is then checked for how it maps module and form names to types,
 * and ClientApplication for its routes. Finally a country is added through its list, saved, and
 * read back from DataStore.Current.
 */
using System.Linq;
using Definitions;
using Ides.Dictionaries;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Joins the EntityModel collection, so xUnit runs these tests one after another with the other
    /// client test classes, which share the static ClientApplication and DataStore state.
    /// </summary>
    [Collection("EntityModel")]
    public class ClientCoreTests
    {
        [Fact]
        public void IdesModuleMapsTheModulesTheMainFormAndTheParameters()
        {
            Ides.Forms.MainForm form = TestClient.Start();
            // The IDES name DictionariesClientModule resolves to a type whose full name is
            // Ides.Dictionaries.DictionariesModule. The main form holds an instance of that same
            // type under that module name.
            Assert.Equal("Ides.Dictionaries.DictionariesModule", ServiceLocatorClient.GetType("IDES", "DictionariesClientModule").FullName);
            Assert.Equal(typeof(Ides.Forms.MainForm), ServiceLocatorClient.GetType("VCLib", "MainForm"));
            Assert.Equal(typeof(MainFormParameters), ServiceLocatorClient.GetType("VCLib", "ParametersHolder"));
            // Exactly 18 map keys both start with "IDES." and end with "ClientModule".
            Assert.Equal(18, ServiceLocatorClient.Map.Count(p => p.Key.StartsWith("IDES.") && p.Key.EndsWith("ClientModule")));
            Assert.Equal("DictionariesModule", form.Modules["DictionariesClientModule"].GetType().Name);
            Assert.Contains("COMMAND_OPEN_FORM|IDES.COUNTRY", ClientApplication.Routes);
        }

        [Fact]
        public void OpenListAndOpenFormReachTheCountryFormWhichSavesTheRow()
        {
            TestClient.Start();
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Страны", ListName = "IDES.COUNTRY" });
            VCLibDataForm form = list.AddRow();
            Assert.IsType<CountryForm>(form);
            // Binds the form's controls to its new entity before text is set on them, since the
            // form is never shown here.
            form.InitializeBinding();
            form.Controls["NameBox"].Text = "Россия";
            form.Controls["Alpha3Box"].Text = "RUS";
            Assert.True(form.SaveEntity(true));

            // After the save the store holds exactly one country, with the name typed into
            // NameBox.
            EntityData country = DataStore.Current.Select(EntityDefinition.Get("IDES.COUNTRY"), r => true).Single();
            Assert.Equal("Россия", country.Record.Get("Name"));
            // OpenForm on the stored row gives a CountryForm again.
            Assert.IsType<CountryForm>(ClientApplication.OpenForm(country));
        }
    }
}
