/*
 * Checks that several policy-module dialogs write their controls into the right entity columns and
 * refuse bad input with their own messages. Some tests go through the client and a list's AddRow.
 * Others reset the store with TestStore.Reset and bind a form straight to a new entity. Each bound
 * form is filled by control name and saved, then DataStore.Current is cleared and the entity is
 * read back so each column can be compared.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Definitions;
using VCLib.Client;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class PolicyDialogsTests
    {
        [Fact]
        public void ASumMovementRuleIsKeptThroughItsPathEditorForm()
        {
            TestClient.Start();
            // The rule list must have its open-form route, and its AddRow must give a form that is
            // PathEditorForm or derives from it.
            Assert.Contains("COMMAND_OPEN_FORM|IDES.SUM_MOVEMENT_RULE", ClientApplication.Routes);
            ListForm list = (ListForm)ClientApplication.OpenList(new DictionaryItem { DisplayName = "Правила", ListName = "IDES.SUM_MOVEMENT_RULE" });
            VCLibDataForm form = list.AddRow();
            Assert.IsAssignableFrom<PathEditing.PathEditorForm>(form);
            form.InitializeBinding();
            // Controls.Find searches the whole control tree, and [0] takes the first match; an
            // empty result throws.
            form.Controls.Find("nameDbcTextBox", true)[0].Text = "Direction.Summa";
            form.Controls.Find("movementDescriptionDbcTextBox", true)[0].Text = "Сумма направления";
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.SUM_MOVEMENT_RULE"), r => true).Single();
            // Control names and columns differ: nameDbcTextBox feeds PathToEdit, and
            // movementDescriptionDbcTextBox feeds RuleDescription.
            Assert.Equal("Direction.Summa", kept.Record.Get("PathToEdit"));
            Assert.Equal("Сумма направления", kept.Record.Get("RuleDescription"));
        }

        [Fact]
        public void AnAttributePathThatIsNotOneGivesTheRulesMessage()
        {
            TestClient.Start();
            // Only the ListName of the DictionaryItem is set here; no display name is needed to
            // open the list.
            VCLibDataForm form = ((ListForm)ClientApplication.OpenList(new DictionaryItem { ListName = "IDES.SUM_MOVEMENT_RULE" })).AddRow();
            form.InitializeBinding();
            // A path with an empty segment between two dots must be refused, with the rule's
            // «Неверный путь до атрибута» message in LastError.
            form.Controls.Find("nameDbcTextBox", true)[0].Text = "Direction..1";
            Assert.False(form.SaveEntity(true));
            Assert.Contains("Неверный путь до атрибута", form.LastError);
        }

        [Fact]
        public void TheServicesFormKeepsTheGroupsNameAndNumber()
        {
            TestStore.Reset();
            EntityData group = EntityData.Create("IDES.MEDICAL_SERVICE_GROUP", true);
            // The form is created directly on its entity and disposed by using before the entity
            // is read back.
            using (var form = new App.Services.Forms.ServicesForm { Entity = group })
            {
                form.InitializeBinding();
                form.Controls.Find("_nameTextBox", true)[0].Text = "Стоматология";
                form.Controls.Find("_numberTextBox", true)[0].Text = "ST";
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData kept = EntityData.Load(group.Definition, group.Partition, group.Key);
            Assert.Equal("Стоматология", kept.Record.Get("Name"));
            // The number box is stored in the Code column, and the name box in Name.
            Assert.Equal("ST", kept.Record.Get("Code"));
        }

        [Fact]
        public void TheMassDirectionFormKeepsItsNameNoteAndExecution()
        {
            TestStore.Reset();
            EntityData mass = EntityData.Create("IDES.MASS_DIRECTION", true);
            // PolicySelectionForm edits a MASS_DIRECTION entity. Its name, note and active check
            // map to Specification, Comment and Execute.
            using (var form = new PolicyForms.PolicySelectionForm { Entity = mass })
            {
                form.InitializeBinding();
                form.Controls.Find("nameTextBox", true)[0].Text = "Диспансеризация";
                form.Controls.Find("noteTextBox", true)[0].Text = "Весна";
                ((CheckBox)form.Controls.Find("activeCheckBox", true)[0]).Checked = true;
                Assert.True(form.SaveEntity(true), form.LastError);
            }
            DataStore.Current = null;
            EntityData kept = EntityData.Load(mass.Definition, mass.Partition, mass.Key);
            Assert.Equal("Диспансеризация", kept.Record.Get("Specification"));
            Assert.Equal("Весна", kept.Record.Get("Comment"));
            // Assert.Equal(true, …) compares the stored object with a boxed true, so a stored
            // value of another type would fail.
            Assert.Equal(true, kept.Record.Get("Execute"));
        }

        [Fact]
        public void AnInsuredWithoutFirstNameIsNotSavedByTheAddressesForm()
        {
            TestStore.Reset();
            EntityData insured = EntityData.Create("IDES.INSURED", true);
            // Only LastName is set, directly on the record value, so FirstName stays empty.
            insured.Record.GetValue("LastName").Value = "Петров";
            using (var form = new Ui.Address.AddressForm { Entity = insured })
            {
                form.InitializeBinding();
                Assert.False(form.SaveEntity(true));
                // The save is refused, and LastError names the column together with the
                // required-field message.
                Assert.Contains("FirstName: Обязательное поле", form.LastError);
            }
        }
    }
}
