/*
 * Exercises 008_App entities created through ObjectFactory by their data name: a rest type's
 * command list, an invoice's status-dependent checks and computed case sum, and an LPU row's
 * licence colouring. Each test starts from a reset store, so records written in one test do not
 * reach another. Values are set with ValueWriter before the entity method under test is read.
 */
using System;
using System.Linq;
using App.Lpus;
using App.RestTypes;
using Billing2;
using Core.Holders;
using Definitions;
using VCLib.Entities;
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
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// </summary>
        public EntityTests()
        {
            TestStore.Reset();
        }

        [Fact]
        public void RestTypeReplacesTheAddCommandInItsPlace()
        {
            RestType restType = (RestType)ObjectFactory.Create("IDES.REST_TYPE", true);
            var commands = new CommandBuilders.CommandBuilder();

            restType.DefineCommands(commands, null, "list", new CommandContexts.CommandContext());

            // Assert.Single fails if the builder holds no add command or more than one, so the
            // replacement must not leave the old command behind.
            CommandItems.CommandItem add = Assert.Single(commands, c => c.Name == Collections2.QueryResult.AddCommand);
            // Index 0 pins the replacement to the place the add command occupies at the head of
            // the list.
            Assert.Equal(0, commands.IndexOf(add));
            Assert.Equal("VCLib.Client.DbControls.Icons.Add.ico", add.IconResource);
        }

        [Fact]
        public void InvoiceChecksDependOnItsState()
        {
            Invoice invoice = (Invoice)ObjectFactory.Create("IDES.SCHET", true);
            // With status 1 the check reports the required-field message for exactly these three
            // attributes, in this order.
            ValueWriter.Write(invoice.Record.GetValue("Status"), 1);
            Assert.Equal(new[] { "CODE", "CODLPU", "Lpu" }, invoice.Check().Messages.Where(m => m.Text == "Обязательное поле").Select(m => m.Attribute).ToArray());

            ValueWriter.Write(invoice.Record.GetValue("Status"), 2);
            // Status 2 drops those requirements and leaves a single message, the one about missing
            // register cases.
            Assert.Equal("Отсутсвуют случаи счет реестра", Assert.Single(invoice.Check().Messages).Text);

            ValueWriter.Write(invoice.Record.GetValue("Status"), 3);
            Assert.Empty(invoice.Check().Messages);
        }

        [Fact]
        public void InvoiceSumsTheSanctionsOfItsCases()
        {
            Invoice invoice = (Invoice)ObjectFactory.Create("IDES.SCHET", true);
            ValueWriter.Write(invoice.Record.GetValue("Status"), 3);
            // Saved before the cases are written, so each case's Schet value refers to a stored
            // invoice.
            invoice.Save();
            foreach (decimal? sanction in new decimal?[] { 100.50m, null, 20m })
            {
                var sluch = (App.Billing.Claims.BillingCase)ObjectFactory.Create("IDES.SCHET_SLUCH", true);
                ValueWriter.Write(sluch.Record.GetValue("Schet"), invoice);
                // The null entry leaves SANK_MEK unset, so 100.50 + 20 = 120.50 shows that a case
                // without a sanction adds nothing.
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

            // Exactly one month ahead already counts as within the month and turns the row RED.
            ValueWriter.Write(lpu.LicenseDateEnd(), DateTime.Today.AddMonths(1));
            Assert.Equal("RED", lpu.GetCustomAttribute("Name", "WHITE"));

            // One day later falls outside the window, and the attribute is null again.
            ValueWriter.Write(lpu.LicenseDateEnd(), DateTime.Today.AddMonths(1).AddDays(1));
            Assert.Null(lpu.GetCustomAttribute("Name", "WHITE"));
        }
    }
}
