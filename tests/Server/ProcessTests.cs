using System;
using System.IO;
using System.Linq;
using Core.Holders;
using Definitions;
using VCLib.Common;
using VCLib.Entities;
using Xunit;

namespace Tests.Server
{
    /// <summary>The IDES server's processes, started the way the program starts them, over data put in the store.</summary>
    [Collection("EntityModel")]
    public class ProcessTests : IDisposable
    {
        public ProcessTests()
        {
            TestStore.Reset();
            // The catalogue of expertise errors is read by its holder when the server starts.
            Put("IDES.EXPERTISE_ERROR", ("Code", "225"), ("Name", "Tariff exceeded"));
            IDES.ServerApp.App.Start();
        }

        public void Dispose()
        {
            IDES.ServerApp.App.Stop();
        }

        private static EntityData Put(string dataName, params (string Column, object Value)[] values)
        {
            var entity = (EntityData)ObjectFactory.Create(dataName, true);
            foreach (var (column, value) in values)
                ValueWriter.Write(entity.Record.GetValue(column), value);
            entity.Record.Store.Write(entity.Record);
            return entity;
        }

        private static App.Insurance.Directions.Direction NewDirection(DateTime validThrough)
        {
            var rest = (EntityData)ObjectFactory.Create("IDES.SUM_REST", true);
            ValueWriter.Write(rest.Record.GetValue("CommonSum"), 100m);
            rest.Save();
            var direction = (App.Insurance.Directions.Direction)ObjectFactory.Create("IDES.DIRECTION", true);
            ValueWriter.Write(direction.Record.GetValue("ValidThrough"), validThrough);
            ValueWriter.Write(direction.Record.GetValue("SumRest"), rest);
            direction.Record.Store.Write(direction.Record);
            return direction;
        }

        [Fact]
        public void ExpiredReserveIsClosedAndValidOneStaysOpen()
        {
            var expired = NewDirection(DateTime.Today.AddDays(-1));
            NewDirection(DateTime.Today.AddDays(10));
            EntityDefinition closings = EntityDefinition.Get("IDES.RESERVE_EXECUTE_INFO");

            // The working handler (ReserveProcessHandler, registered as ProgramRestProcessHandler).
            ProcessExecutor.Execute(new Process("ExpireReserveProcess"));

            DataStore.Current.Load();
            var closing = (Warranty.ReserveExecute.ReserveExecuteInfo)Assert.Single(DataStore.Current.Select(closings, r => true));
            Assert.Equal(expired.Key, closing.Direction.Key);
            Assert.Equal(1, Convert.ToInt32(closing.ExecuteState.Value));
            Assert.Equal("Закрыто по истечении срока давности.", closing.OperatorComment.Value);
        }

        [Fact]
        public void ExpertiseOfSchetWithTariffErrorRecordsError225()
        {
            EntityData group = Put("IDES.CRITERIA_GROUP", ("Name", "Tariffs"));
            Put("IDES.CRITERIA_ITEM_CODE", ("Source", "TariffCheck"), ("CriteriaGroup", group));
            EntityData tariff = Put("IDES.LPU_SERVICE", ("Price", 1000m), ("ExtraSum", 200m));
            var schet = (Billing2.Invoice)Put("IDES.SCHET", ("Status", 3));
            EntityData zap = Put("IDES.SCHET_ZAP", ("Schet", schet));
            EntityData overTariff = Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", zap), ("LpuService", tariff), ("SUMV", 1500m), ("SANK_MEK", 0m));
            Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", zap), ("LpuService", tariff), ("SUMV", 1100m), ("SANK_MEK", 0m));

            ProcessExecutor.Execute(new Process("ExpertiseSchet", schet));

            DataStore.Current.Load();
            var error = (Expertise.ActItemError)Assert.Single(DataStore.Current.Select(EntityDefinition.Get("IDES.ACT_ITEM_ERROR"), r => true));
            Assert.Equal("225", ((Quantities.TextValue)((ReferenceValue)error.Record.GetValue("ExpertiseError")).Entity.Record.GetValue("Code")).Value);
            EntityData item = ((ReferenceValue)error.Record.GetValue("SchetActItem")).Entity;
            Assert.Equal(overTariff.Key, ((ReferenceValue)item.Record.GetValue("SchetSluch")).Entity.Key);
        }

        [Fact]
        public void UniteObjectsMovesThePolicyOfTheDuplicateToTheKeptPerson()
        {
            Insurance2.Insured kept = Insurance2.Insured.CreateInsured();
            ValueWriter.Write(kept.LastName, "Ivanov");
            ValueWriter.Write(kept.FirstName, "Ivan");
            kept.Save();
            Insurance2.Insured duplicate = Insurance2.Insured.CreateInsured();
            ValueWriter.Write(duplicate.LastName, "Ivanov");
            ValueWriter.Write(duplicate.FirstName, "Ivan");
            duplicate.Save();
            var policy = (Policies.Policy2)ObjectFactory.Create("IDES.POLICY", true);
            ValueWriter.Write(policy.GetNumber(), "DMS-18");
            policy.SetInsured(duplicate);
            policy.Save();

            // The request carries the id of the object being united and, as its first child, the save that unites.
            policy.SetInsured(kept);
            var request = new Process("UniteObjectsServerProcessName", Convert.ToInt32(kept.Key));
            request.SubProcesses.Add(VCLib.Common.KernelProcesses.Save(policy));
            ProcessOutput output = ProcessExecutor.Execute(request);

            Assert.Equal(true, output.Result);
            DataStore.Current.Load();
            var found = (Policies.Policy2)DataStore.Current.Find(policy.Definition, policy.Key);
            Assert.Equal(kept.Key, found.GetInsured().Key);
            var person = (Insurance2.Insured)DataStore.Current.Find(kept.Definition, kept.Key);
            Assert.Equal(new[] { policy.Key }, person.Policies.Select(p => p.Key).ToArray());
        }

        [Fact]
        public void AcceptedSchetRunsThroughTheProcessingSchetsHolder()
        {
            var schet = (Billing2.Invoice)Put("IDES.SCHET", ("Status", 4));
            EntityData zap = Put("IDES.SCHET_ZAP", ("Schet", schet));
            Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", zap), ("SUMV", 1500m), ("DATE_2", new DateTime(2026, 11, 30)));

            ProcessOutput output = ProcessExecutor.Execute(AccountAcceptance.AcceptSchetJobs.CreateAcceptSchetProcess(schet));

            // SchetProcessHandler (ProcessingSchetsHolder) takes the schet, and the accept step
            // sets the insured's record to the base period of the case's accounting month and saves it.
            Assert.Equal("Процесс AcceptSchetProcess запущен", Assert.Single(output.Messages));
            DataStore.Current.Load();
            Assert.Equal(new DateTime(2026, 11, 1), ((Dates.DateValue)DataStore.Current.Find(zap.Definition, zap.Key).Record.GetValue("BasePeriod")).Value);
        }

        [Fact]
        public void AcceptedSchetMovesItsSumsByTheMovementRules()
        {
            // A movement type for the insured's record of a schet: on change, the contract unit's sum is written off by the record's cases.
            EntityData movement = Put("IDES.MOVEMENT_TYPE", ("Name", "Write-off"), ("MovementTypeEntity", (long)EntityDefinition.Get("IDES.SCHET_ZAP").Id));
            EntityData initiation = Put("IDES.MOVEMENT_INITIATION_ENTITY", ("MovementType", movement), ("ActivationOrder", 1L));
            Put("IDES.SUM_MOVEMENT_RULE", ("MovementInitiationEntity", initiation), ("ActiveRule", true), ("EditType", "4"), ("ActivationOrder", 1L),
                ("PathToEdit", "Policy.ContractSubjectUnit.SumRest.CommonSum"), ("AssignValueLexem", "Policy.ContractSubjectUnit.SumRest.CommonSum - SluchSum"));
            EntityData rest = Put("IDES.SUM_REST", ("CommonSum", 10000m));
            EntityData unit = Put("IDES.CONTRACT_SUBJECT_UNIT", ("SumRest", rest));
            EntityData policy = Put("IDES.POLICY", ("ContractSubjectUnit", unit));
            var schet = (Billing2.Invoice)Put("IDES.SCHET", ("Status", 4));
            EntityData zap = Put("IDES.SCHET_ZAP", ("Schet", schet), ("Policy", policy), ("SluchSum", 1500m));
            Put("IDES.SCHET_SLUCH", ("Schet", schet), ("SchetZap", zap), ("SUMV", 1500m), ("DATE_2", new DateTime(2026, 11, 30)));
            // The movement types are read by their holder when the server starts.
            IDES.ServerApp.App.Stop();
            IDES.ServerApp.App.Start();

            ProcessExecutor.Execute(AccountAcceptance.AcceptSchetJobs.CreateAcceptSchetProcess(schet));

            DataStore.Current.Load();
            Assert.Equal(8500m, DataStore.Current.Find(rest.Definition, rest.Key).Record.Get("CommonSum"));
        }
    }
}

