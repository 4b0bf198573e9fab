using System;
using System.IO;
using System.Linq;
using App.Lpus;
using App.RestTypes;
using Billing2;
using Core.Holders;
using Definitions;
using Insurance2;
using Policies;
using VCLib.Entities;
using ValidationResults;
using Xunit;

namespace Tests.Entities
{
    /// <summary>
    /// The 008_App entities through the program's registry (appSettings EntityRegistries) and the
    /// store, whose file lies in the tests' data folder.
    /// </summary>
    [Collection("EntityModel")]
    public class EntityTests
    {
        public EntityTests()
        {
            TestStore.Reset();
        }

        private static T Reload<T>(EntityData entity) where T : EntityData
        {
            DataStore.Current.Load();
            return (T)DataStore.Current.Find(entity.Definition, entity.Key);
        }

        [Fact]
        public void LpuIsValidatedSavedAndFoundAgainAfterReload()
        {
            Lpu2 lpu = (Lpu2)ObjectFactory.Create("IDES.LPU", true);
            ValueWriter.Write(lpu.Code(), "L-001");
            ValueWriter.Write(lpu.Name(), "City clinic");

            ValidationException refused = Assert.Throws<ValidationException>(() => lpu.Save());
            ValidationMessage message = Assert.Single(refused.Result.Messages);
            Assert.Equal(("LicenseDateEnd", "Обязательное поле"), (message.Attribute, message.Text));

            ValueWriter.Write(lpu.LicenseDateEnd(), new DateTime(2031, 1, 31));
            lpu.Save();

            Lpu2 found = Reload<Lpu2>(lpu);
            Assert.Equal("City clinic", found.Name().Value);
            Assert.Equal(new DateTime(2031, 1, 31), found.LicenseDateEnd().Value);
            Assert.True(File.Exists(DataStore.Current.FilePath));
        }

        [Fact]
        public void PolicyRefersToItsInsuredPerson()
        {
            Insured insured = Insured.CreateInsured();
            ValueWriter.Write(insured.LastName, "Ivanov");
            ValueWriter.Write(insured.FirstName, "Ivan");
            Policy2 policy = (Policy2)ObjectFactory.Create("IDES.POLICY", true);
            ValueWriter.Write(policy.GetNumber(), "DMS-17");
            policy.SetInsured(insured);
            policy.Save();

            Policy2 found = Reload<Policy2>(policy);
            Assert.Equal("Ivanov", found.GetInsured().LastName.Value);
            Insured person = Reload<Insured>(found.GetInsured());
            Assert.Equal(new[] { policy.Key }, person.Policies.Select(p => p.Key).ToArray());
        }

        [Fact]
        public void InsuredPersonNeedsSurnameAndFirstName()
        {
            Insured insured = Insured.CreateInsured();
            ValidationResult result = insured.Check();
            Assert.Equal(new[] { "FirstName", "LastName" }, result.Messages.Select(m => m.Attribute).OrderBy(a => a).ToArray());
        }

        [Fact]
        public void RestTypeReplacesTheAddCommandInItsPlace()
        {
            RestType restType = (RestType)ObjectFactory.Create("IDES.REST_TYPE", true);
            var commands = new CommandBuilders.CommandBuilder();

            restType.DefineCommands(commands, null, "list", new CommandContexts.CommandContext());

            CommandItems.CommandItem add = Assert.Single(commands, c => c.Name == Collections2.QueryResult.AddCommand);
            Assert.Equal(0, commands.IndexOf(add));
            Assert.Equal("VCLib.Client.DbControls.Icons.Add.ico", add.IconResource);
        }

        [Fact]
        public void InvoiceChecksDependOnItsState()
        {
            Invoice invoice = (Invoice)ObjectFactory.Create("IDES.SCHET", true);
            ValueWriter.Write(invoice.Record.GetValue("Status"), 1);
            Assert.Equal(new[] { "CODE", "CODLPU", "Lpu" }, invoice.Check().Messages.Where(m => m.Text == "Обязательное поле").Select(m => m.Attribute).ToArray());

            ValueWriter.Write(invoice.Record.GetValue("Status"), 2);
            Assert.Equal("Отсутсвуют случаи счет реестра", Assert.Single(invoice.Check().Messages).Text);

            ValueWriter.Write(invoice.Record.GetValue("Status"), 3);
            Assert.Empty(invoice.Check().Messages);
        }

        [Fact]
        public void InvoiceSumsTheSanctionsOfItsCases()
        {
            Invoice invoice = (Invoice)ObjectFactory.Create("IDES.SCHET", true);
            ValueWriter.Write(invoice.Record.GetValue("Status"), 3);
            invoice.Save();
            foreach (decimal? sanction in new decimal?[] { 100.50m, null, 20m })
            {
                var sluch = (App.Billing.Claims.BillingCase)ObjectFactory.Create("IDES.SCHET_SLUCH", true);
                ValueWriter.Write(sluch.Record.GetValue("Schet"), invoice);
                if (sanction != null)
                    ValueWriter.Write(sluch.SANK_MEK, sanction.Value);
                sluch.Record.Store.Write(sluch.Record);
            }

            Assert.Equal(120.50m, invoice.ComputeField("SluchSum"));
        }

        [Fact]
        public void LpuRowTurnsRedWithinAMonthOfItsLicenceEnd()
        {
            Lpu2 lpu = (Lpu2)ObjectFactory.Create("IDES.LPU", true);
            Assert.Null(lpu.GetCustomAttribute("Name", "WHITE"));

            ValueWriter.Write(lpu.LicenseDateEnd(), DateTime.Today.AddMonths(1));
            Assert.Equal("RED", lpu.GetCustomAttribute("Name", "WHITE"));

            ValueWriter.Write(lpu.LicenseDateEnd(), DateTime.Today.AddMonths(1).AddDays(1));
            Assert.Null(lpu.GetCustomAttribute("Name", "WHITE"));
        }
    }
}
