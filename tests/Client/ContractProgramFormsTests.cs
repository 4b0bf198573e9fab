/*
 * Drives two contract editing forms against a freshly reset store. Rows are built and saved
 * directly, handed to a form as its Entity, bound with InitializeBinding, edited through named
 * controls and saved with SaveEntity. Each test then resets DataStore.Current and selects the
 * stored row again, so the assertions check what the save wrote rather than the objects the form
 * held.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Entities;
using Xunit;

namespace Tests
{
    [Collection("EntityModel")]
    public class ContractProgramFormsTests
    {
        /// <summary>
        /// Creates a new entity of the given data name, sets each column pair in order and saves
        /// it. It returns the entity so later rows can reference it.
        /// </summary>
        private static EntityData Saved(string dataName, params (string Column, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (column, value) in values)
                entity.Record.Set(column, value);
            entity.Save();
            return entity;
        }

        [Fact]
        public void APolicysProgramIsKeptThroughItsFormWhichOffersThePrograms()
        {
            TestStore.Reset();
            EntityData unit = Saved("IDES.CONTRACT_SUBJECT_UNIT", ("Specification", "Группа 1"));
            EntityData policy = Saved("IDES.POLICY", ("Number", "П-12"), ("IssueDate", new DateTime(2026, 1, 1)), ("ContractSubjectUnit", unit));
            EntityData warranty = Saved("IDES.WARRANTY_PROGRAM", ("Name", "Стоматология"), ("Code", "СТ"));
            EntityData program = Saved("IDES.CONTRACT_PROGRAM", ("WarrantyProgram", warranty), ("ContractSubjectUnit", unit));
            // A second program with no contract unit and another warranty program. It must not
            // appear in the form's list, which shows that the choices are limited to the policy's
            // unit.
            Saved("IDES.CONTRACT_PROGRAM", ("WarrantyProgram", Saved("IDES.WARRANTY_PROGRAM", ("Name", "Прочее"))));
            EntityData link = EntityData.Create("IDES.POLICY_LINK_CONTRACT_PROGRAM", true);
            link.Record.Set("Policy", policy);
            link.Record.Set("ContractProgram", program);
            // The link is written to the store without Save, so the form starts from a stored row
            // whose Amount and EffectiveDate are not yet set.
            DataStore.Current.Write(link.Record);

            ContractPrograms.ContractProgramForm form = new ContractPrograms.ContractProgramForm { Entity = link };
            form.InitializeBinding();
            ComboBox programs = (ComboBox)form.Controls.Find("ProgramComboBox", true).Single();
            Assert.Equal(new object[] { "Стоматология" }, programs.Items.Cast<object>().ToArray());
            Assert.Contains("Policy.Number", form.GetRequiredAttributes(new VCLib.Client.AttributeContext(link)));

            form.Controls.Find("AmountNumBox", true).Single().Text = "15000";
            ((DateTimePicker)form.Controls.Find("IntroductionDateDateBox", true).Single()).Value = new DateTime(2026, 3, 1);
            // The first save fails because no personal sum program row refers to the link yet.
            // Saving one in the next steps makes the same save succeed.
            Assert.False(form.SaveEntity(true));
            Assert.Contains("PersonalSumPrograms: Обязательное поле", form.LastError);
            Saved("IDES.PERSONAL_SUM_PROGRAM", ("PolicyLinkContractProgram", link), ("Policy", policy), ("ContractProgram", program));
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY_LINK_CONTRACT_PROGRAM"), r => true).Single();
            // The amount box text "15000" comes back as 15000 in Amount, and the introduction date
            // box fills EffectiveDate.
            Assert.Equal(15000m, Convert.ToDecimal(kept.Record.Get("Amount")));
            Assert.Equal(new DateTime(2026, 3, 1), Convert.ToDateTime(kept.Record.Get("EffectiveDate")).Date);
            Assert.Equal(policy.Key, ((ReferenceValue)kept.Record.GetValue("Policy")).Entity.Key);
        }

        [Fact]
        public void AnOpenLpuContractIsKeptThroughItsEditor()
        {
            TestStore.Reset();
            EntityData contract = Saved("IDES.LPU_CONTRACT", ("Number", "Л-1"));
            App.Contracts.ContractEditor.ContractEditorForm form = new App.Contracts.ContractEditor.ContractEditorForm { Entity = contract };
            form.InitializeBinding();
            TextBox number = (TextBox)form.Controls.Find("numberTextBox", true).Single();
            Assert.Equal("Л-1", number.Text);
            // An open contract leaves its limit box editable.
            Assert.False(((TextBox)form.Controls.Find("limitTextBox", true).Single()).ReadOnly);
            number.Text = "Л-2";
            ((DateTimePicker)form.Controls.Find("startDateBox", true).Single()).Value = new DateTime(2026, 2, 1);
            Assert.True(form.SaveEntity(true), form.LastError);

            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.LPU_CONTRACT"), r => true).Single();
            Assert.Equal("Л-2", kept.Record.Get("Number"));
            Assert.Equal(new DateTime(2026, 2, 1), Convert.ToDateTime(kept.Record.Get("DateBegin")).Date);
        }
    }
}
