/*
 * Drives the case-by-policy form over a record of a schet, then checks what it saves or shows.
 * Each test starts the client modules and builds a fresh chain of rows with NewRecord. It opens
 * the form with Open, which binds it. Then it either types into the form's boxes, runs a search by
 * raising the Return key on the search box, or reads a flag of the form. Saved values are read
 * back only after DataStore.Current has been cleared.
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
    /// <summary>The case-by-policy form (Cases.CaseAddForm) over a patient's record of a schet.</summary>
    [Collection("EntityModel")]
    public class CaseAddFormTests
    {
        /// <summary>
        /// Creates a row of the data name and sets each named value through GetValue(...).Value, so
        /// an EntityData can be given for a reference. It then writes the record straight to the
        /// current store.
        /// </summary>
        private static EntityData Stored(string dataName, params (string Name, object Value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach ((string name, object value) in values)
                entity.Record.GetValue(name).Value = value;
            DataStore.Current.Write(entity.Record);
            return entity;
        }

        /// <summary>A stored record of a schet of the status, of an LPU that has a contract for the insurer's policy 7700 (Сидоров Иван, or the surname given).</summary>
        private static EntityData NewRecord(int status, bool withPolicyAndCase, string surname = "Сидоров")
        {
            // The rows chain the LPU to the insurer through a sub-contract unit and that unit's
            // link to the LPU contract, so the policy stored below is one the LPU has a contract
            // for.
            EntityData lpu = Stored("IDES.LPU", ("Name", "Поликлиника 3"));
            EntityData insurer = Stored("IDES.CONTRACTOR", ("Name", "СК Надежда"), ("Code", "77"));
            EntityData unit = Stored("IDES.CONTRACT_SUBJECT_UNIT", ("Contractor", insurer));
            EntityData lpuContract = Stored("IDES.LPU_CONTRACT", ("Lpu", lpu));
            Stored("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", ("ContractSubjectUnit", unit), ("LpuContract", lpuContract), ("Number", "Д-1"));
            EntityData insured = Stored("IDES.INSURED", ("LastName", surname), ("FirstName", "Иван"), ("Birthday", new System.DateTime(1980, 5, 1)));
            EntityData policy = Stored("IDES.POLICY", ("Number", "7700"), ("Insured", insured), ("Contractor", insurer));
            // The status passed in decides how the form treats the schet: the tests pass 1 for one
            // the form edits and 2 for one it shows read-only.
            EntityData schet = Stored("IDES.SCHET", ("Lpu", lpu), ("Status", status));
            // Without a policy and case the record has only its schet, so the policy has to come
            // from a search; with them it also gets a case row that points back to both the record
            // and the schet.
            EntityData record = withPolicyAndCase
                ? Stored("IDES.SCHET_ZAP", ("Schet", schet), ("Policy", policy), ("FAM", "Сидоров"))
                : Stored("IDES.SCHET_ZAP", ("Schet", schet));
            if (withPolicyAndCase)
                Stored("IDES.SCHET_SLUCH", ("SchetZap", record), ("Schet", schet));
            return record;
        }

        /// <summary>
        /// Looks in every nested control; Single fails the test when no control or more than one
        /// control has the name.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static Cases.CaseAddForm Open(EntityData record)
        {
            // InitializeBinding ties the boxes to the entity, so the tests type into or read the
            // boxes only after this call.
            Cases.CaseAddForm form = new Cases.CaseAddForm { Entity = record };
            form.InitializeBinding();
            return form;
        }

        private static void Search(Cases.CaseAddForm form, string text)
        {
            TextBox search = Find<TextBox>(form, "textBox1");
            search.Text = text;
            // OnKeyDown is protected, so reflection calls it to raise the Return key on the box
            // without showing the form; the form's search runs on that key.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { new KeyEventArgs(Keys.Return) });
        }

        [Fact]
        public void TheRecordOfAnOpenSchetSavesTheTypedInsuredPerson()
        {
            TestClient.StartModules();
            Cases.CaseAddForm form = Open(NewRecord(1, true));
            Find<DbcTextBox>(form, "textBoxName").Text = "Иван";
            Find<DbcTextBox>(form, "textBoxPatronymic").Text = "Петрович";
            Assert.True(form.SaveEntity(true), form.LastError);

            // Clearing DataStore.Current makes the read below go back to the store, rather than
            // reading the entity the form still holds.
            DataStore.Current = null;
            EntityData kept = DataStore.Current.Select(EntityDefinition.Get("IDES.SCHET_ZAP"), r => true).Single();
            Assert.Equal("Иван", kept.Record.Get("IM"));
            Assert.Equal("Петрович", kept.Record.Get("OT"));
        }

        [Fact]
        public void SearchingThePolicyNumberMakesTheRecordOfThePolicyWithItsInsuredPerson()
        {
            TestClient.StartModules();
            Cases.CaseAddForm form = Open(NewRecord(1, false));
            Search(form, "7700");

            EntityData record = form.Entity;
            // The search replaces the form's entity: the one it now holds is new and carries the
            // found policy, the insured's surname, the policy number and the birthday.
            Assert.True(record.IsNew());
            Assert.Equal("7700", ((ReferenceValue)record.Record.GetValue("Policy")).Entity.Record.Get("Number"));
            Assert.Equal("Сидоров", Find<DbcTextBox>(form, "textBoxSurname").Text);
            Assert.Equal("7700", record.Record.Get("PolicyNumber"));
            Assert.Equal(new System.DateTime(1980, 5, 1), record.Record.Get("DR"));
        }

        [Fact]
        public void SearchingASurnameThatBeginsWithALetterOfTheSearchPrefixesFindsItsInsured()
        {
            TestClient.StartModules();
            Cases.CaseAddForm form = Open(NewRecord(1, false, "Петров"));
            Search(form, "Петров");
            Assert.Equal("7700", ((ReferenceValue)form.Entity.Record.GetValue("Policy")).Entity.Record.Get("Number"));

            Search(form, "Петров Иван Иванович 198О"); // a fourth word that is no year finds nothing
            // A search that finds nothing leaves the record from the earlier search in place.
            Assert.Equal("7700", ((ReferenceValue)form.Entity.Record.GetValue("Policy")).Entity.Record.Get("Number"));
        }

        [Fact]
        public void SearchingTheNumberOfAnExecutedReferralFindsNoRecord()
        {
            TestClient.StartModules();
            EntityData record = NewRecord(1, false);
            EntityData lpu = ((ReferenceValue)((ReferenceValue)record.Record.GetValue("Schet")).Entity.Record.GetValue("Lpu")).Entity;
            EntityData policy = DataStore.Current.Select(EntityDefinition.Get("IDES.POLICY"), r => true).Single();
            // The referral and its execution info point to each other, so the referral is stored
            // first, the info is stored with it, and the referral is then written again holding
            // the info.
            EntityData executed = Stored("IDES.DIRECTION", ("Number", "Н1-2026"), ("Policy", policy), ("Lpu", lpu));
            executed.Record.GetValue("ReserveExecuteInfo").Value = Stored("IDES.RESERVE_EXECUTE_INFO", ("Direction", executed));
            DataStore.Current.Write(executed.Record);
            Cases.CaseAddForm form = Open(record);
            Search(form, "Н1-2026");
            // A search by the number of a referral that has execution info leaves the form with no
            // entity at all.
            Assert.Null(form.Entity);
        }

        [Fact]
        public void TheRecordOfASchetThatIsNoLongerOpenIsReadOnly()
        {
            TestClient.StartModules();
            Cases.CaseAddForm form = Open(NewRecord(2, true));
            Assert.True(form.ReadOnly);
        }
    }
}
