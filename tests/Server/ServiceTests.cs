/*
 * Tests the server's SOAP services end to end. Each test seeds entities with Make or MakePolicy,
 * then starts the server inside Run and calls operations through Call. Call builds a new channel
 * for every call, and every call must happen inside a Run, because the server only listens between
 * Start and Stop. Results are checked first on the returned objects, then on the saved entities
 * after DataStore.Current.Load reloads the store.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.Text;
using Definitions;
using IDES.Server.Services.Policy;
using VCLib.Entities;
using Xunit;
using Apps = IDES.Server.Services.Applications;
using Res = IDES.Server.Services.Reserve;
using Schet = IDES.Server.Services.Schet;

namespace Tests.Server
{
    /// <summary>Each operation of the IDES server's services, called over SOAP on data put in the store.</summary>
    [Collection("EntityModel")]
    public class ServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Reset runs before each one. Checks such
        /// as exactly one direction or a match by key depend on starting from an empty store.
        /// </summary>
        public ServiceTests()
        {
            TestStore.Reset();
        }

        /// <summary>
        /// Opens a channel with the default BasicHttpBinding to the local server, using the
        /// service's full type name as the path. The factory is aborted in finally whether the call
        /// succeeds or throws, so every call gets and drops its own channel. The call must return
        /// fully deserialized data, because nothing can be read from the channel afterwards.
        /// </summary>
        private static T Call<TService, T>(string service, Func<TService, T> call)
        {
            var factory = new ChannelFactory<TService>(new BasicHttpBinding(),
                new EndpointAddress("http://127.0.0.1:8744/" + service));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        /// <summary>
        /// Stop runs even when the body throws. A test that calls Run twice restarts the server in
        /// between, as the Schet test does.
        /// </summary>
        private static T Run<T>(Func<T> body)
        {
            IDES.ServerApp.App.Start();
            try
            {
                return body();
            }
            finally
            {
                IDES.ServerApp.App.Stop();
            }
        }

        /// <summary>
        /// The arguments alternate column name and value. ("Code", "P1", "Name", "Profile 1") sets
        /// Code, then Name. An odd count indexes past the end, and a name that is not a string
        /// fails the cast. The entity is saved at once, so later entities can reference it.
        /// </summary>
        private static EntityData Make(string dataName, params object[] columnsAndValues)
        {
            EntityData entity = EntityData.Create(dataName, true);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                entity.Record.Set((string)columnsAndValues[i], columnsAndValues[i + 1]);
            entity.Save();
            return entity;
        }

        /// <summary>A policy DMS-17 of Ivanov on contract C-1 (from 2026-01-01) with a program whose balance is given.</summary>
        private static Policies.Policy2 MakePolicy(decimal balance)
        {
            // The insured's fields are written through ValueWriter and saved before the policy
            // links to it.
            var insured = Insurance2.Insured.CreateInsured();
            Core.Holders.ValueWriter.Write(insured.LastName, "Ivanov");
            Core.Holders.ValueWriter.Write(insured.FirstName, "Ivan");
            Core.Holders.ValueWriter.Write(insured.Patronymic, "Ivanovich");
            Core.Holders.ValueWriter.Write(insured.Birthday, new DateTime(1980, 5, 6));
            insured.Save();
            // The unit references the contract, and the policy references the unit and the
            // category. GetPolicy reports these as ContractNumber, DATA_B_DOG and
            // RegistrationFlag.
            EntityData category = Make("IDES.POLICY_CATEGORY", "Code", "P1", "Name", "Profile 1");
            EntityData contract = Make("IDES.CONTRACT_SUBJECT", "Number", "C-1", "IssueDate", new DateTime(2026, 1, 1));
            EntityData unit = Make("IDES.CONTRACT_SUBJECT_UNIT", "ContractSubject", contract);
            var policy = (Policies.Policy2)Core.Holders.ObjectFactory.Create("IDES.POLICY", true);
            Core.Holders.ValueWriter.Write(policy.GetNumber(), "DMS-17");
            policy.SetInsured(insured);
            policy.Record.Set("PolicyCategory", category);
            policy.Record.Set("ContractSubjectUnit", unit);
            policy.Record.Set("CEH", "W3");
            policy.Save();
            // The policy's program needs a personal sum program pointing at it before it is saved.
            EntityData program = EntityData.Create("IDES.POLICY_LINK_CONTRACT_PROGRAM", true);
            // Taking the key from the store first lets the personal sum program refer to the
            // program by key while the program is still unsaved.
            long key = DataStore.Current.NextKey(program.Definition);
            program.Record.Set("PolicyLinkContractProgramID", key);
            Make("IDES.PERSONAL_SUM_PROGRAM", "PolicyLinkContractProgram", key, "Policy", policy);
            program.Record.Set("Policy", policy);
            // The SUM_REST's PersonalAvailableSum holds the balance that GetLimit reports through
            // OSTAT_SUM.
            program.Record.Set("SumRest", Make("IDES.SUM_REST", "PersonalAvailableSum", balance));
            program.Save();
            return policy;
        }

        /// <summary>
        /// A balance of 70000 is reported as 50000, with a fixed message as Replacement. A balance
        /// of 1234.5 is reported unchanged, and its Replacement is the number as text.
        /// </summary>
        [Theory]
        [InlineData(70000, 50000, "Остаток страховой суммы больше 5000 рублей")]
        [InlineData(1234.5, 1234.5, "1234.5")]
        public void PolicyServiceAnswersAPolicyAndItsLimit(decimal balance, decimal limited, string replacement)
        {
            MakePolicy(balance);
            const string name = "IDES.Server.Services.Policy.PolicyService";
            // Both calls share one server session, and the tuple carries both results out of Run.
            var (policy, limit) = Run(() => (
                Call<IPolicyService, Result>(name, s => s.GetPolicy(new Selector { Number = "DMS-17" })),
                Call<IPolicyService, Result>(name, s => s.GetLimit(new Selector { Number = "DMS-17" }))));

            Assert.Equal((0, "Success"), (policy.Code, policy.Message));
            Assert.Equal(("Ivanov", "Ivan", "Ivanovich", "DMS-17"), (policy.Policy.FamilyName, policy.Policy.NAME, policy.Policy.MiddleName, policy.Policy.MedicalPolicyNumber));
            // The category code comes back as RegistrationFlag and the policy's CEH as Department,
            // next to the contract number and its issue date.
            Assert.Equal(("P1", "W3", "C-1", new DateTime(2026, 1, 1)), (policy.Policy.RegistrationFlag, policy.Policy.Department, policy.Policy.ContractNumber, policy.Policy.DATA_B_DOG));
            Assert.Equal((0, "DMS-17"), (limit.Code, limit.Policy.MedicalPolicyNumber));
            Assert.Equal((limited, replacement), (limit.Policy.OSTAT_SUM, limit.Policy.Replacement));
        }

        /// <summary>
        /// The inner using disposes the GZipStream before ToArray. Disposing flushes the last
        /// compressed block and the gzip trailer, so reading earlier would give a truncated
        /// payload.
        /// </summary>
        private static string Gzip64(string json)
        {
            byte[] text = Encoding.UTF8.GetBytes(json);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                    gzip.Write(text, 0, text.Length);
                return Convert.ToBase64String(output.ToArray());
            }
        }

        [Fact]
        public void SchetServiceLoadsASchetAndSetsItsInfo()
        {
            const string name = "IDES.Server.Services.Schet.SchetService";
            var (id, info) = Run(() =>
            {
                // Load takes the base64 gzip of the JSON and returns the new schet's Guid. The
                // JSON sets the number, the sum and a filial code nested in InfItem.
                Guid loaded = Call<Schet.ISchetService, Guid>(name, s => s.Load(Gzip64("{\"NSCHET\":\"S-1\",\"SUMMAV\":120.5,\"InfItem\":[{\"RefbookUnk\":[{\"FilialCode\":\"F7\"}]}]}")));
                // SetInfo overwrites the number and the filial code. The sum is left alone, so it
                // stays 120.5 for the check below.
                return (loaded, Call<Schet.ISchetService, Schet.Result>(name, s => s.SetInfo(new Schet.SchetInfo { SchetID = loaded, Number = "S-2", FilialCode = "F9" })));
            });
            // A random Guid matches no schet, so the server answers with code 1.
            Schet.Result unknown = Run(() => Call<Schet.ISchetService, Schet.Result>(name, s => s.SetInfo(new Schet.SchetInfo { SchetID = Guid.NewGuid(), Number = "S-3" })));

            Assert.Equal((0, "Success"), (info.Code, info.Message));
            Assert.Equal(1, unknown.Code);
            // Reloading makes the schet saved by the server visible before it is taken from the
            // ObjectCache by its Guid.
            DataStore.Current.Load();
            var schet = (Billing2.Invoice)VCLib.Common.Model.ObjectCache.Get("IDES.SCHET", id);
            Assert.Equal(("S-2", "F9", 120.5m), (schet.Number, schet.FilialCode, (decimal)schet.Record.Get("SUMMAV")));
        }

        [Fact]
        public void ReserveServiceRefusesAMissingPolicyAndAMissingDirection()
        {
            const string name = "IDES.Server.Services.Reserve.ReserverService";
            // In the freshly reset store, the policy number and the direction number both match
            // nothing.
            var (reserve, close) = Run(() => (
                Call<Res.IReserverService, Res.Result>(name, s => s.TryGetReserve(new Res.ReserveRequest { PolicyNumber = "NO-SUCH", LpuCode = "L-1", UslCode = "U-1", UslCount = 1, Sum = 10 })),
                Call<Res.IReserverService, Res.Result>(name, s => s.CloseReserve(new Res.CloseRequest { DirectionNumber = "D-404" }))));

            Assert.Equal((1, "Не найден полис с номером NO-SUCH в договоре "), (reserve.Code, reserve.Message));
            Assert.Equal((1, "Открытое направление с номером D-404 не найдено"), (close.Code, close.Message));
            // The XML response echoes the requested direction number.
            Assert.Contains("D-404", close.ResponseXml);
        }

        /// <summary>A reserve on a link whose service permissions allow all but the services that the filter takes (none where null).</summary>
        [Theory]
        [InlineData(null)]
        [InlineData("Code = 'U-1'")]
        public void ReserveServiceGrantsAReserveAndClosesItUnlessTheLinkForbidsTheService(string forbidden)
        {
            // The balance of 1000 covers the reserved sum of 10.
            Policies.Policy2 policy = MakePolicy(1000);
            EntityData unit = EntityData.Load(EntityDefinition.Get("IDES.CONTRACT_SUBJECT_UNIT"), null, policy.Record.Get("ContractSubjectUnit"));
            EntityData lpu = Make("IDES.LPU", "Code", "L-1", "Name", "Clinic", "LicenseDateEnd", new DateTime(2030, 1, 1));
            EntityData price = Make("IDES.LPU_PRICE", "Lpu", lpu, "Number", "P-1", "DateBegin", new DateTime(2026, 1, 1));
            // The price list needs the LPU to exist first, so the LPU is saved a second time once
            // it can point to its actual price.
            lpu.Record.Set("ActualLpuPrice", price);
            lpu.Save();
            // The service is chained to the policy's unit like this: LPU service U-1, then a
            // medical service, then a warranty program, then a contract program on the unit.
            EntityData medical = Make("IDES.MEDICAL_SERVICE", "Code", "M-1", "Name", "Consultation");
            EntityData warranty = Make("IDES.WARRANTY_PROGRAM", "Name", "Outpatient");
            Make("IDES.WARRANTY_PROGRAM_SERVICE", "WarrantyProgram", warranty, "MedicalService", medical);
            Make("IDES.CONTRACT_PROGRAM", "ContractSubjectUnit", unit, "WarrantyProgram", warranty);
            Make("IDES.LPU_SERVICE", "LpuPrice", price, "Code", "U-1", "Name", "Consultation", "MedicalService", medical, "Price", 10m);
            // The contract runs from a year before today to a year after, so it is current on any
            // run date.
            EntityData lpuContract = Make("IDES.LPU_CONTRACT", "Lpu", lpu, "Number", "LC-1", "DateBegin", DateTime.Today.AddYears(-1), "DateEnd", DateTime.Today.AddYears(1));
            EntityData link = Make("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", "AttachType", "4", "ContractSubjectUnit", unit, "LpuContract", lpuContract);
            // The link's service permissions (made when it is saved) take a condition that excepts the service; a later save keeps them.
            if (forbidden != null)
                Make("IDES.EXCEPTION_CONDITION", "Exception", link.Record.Get("ServicePermissions"), "Name", "Needs approval", "Filter", forbidden);
            link.Save();
            const string name = "IDES.Server.Services.Reserve.ReserverService";

            var (reserve, close) = Run(() =>
            {
                Res.Result r = Call<Res.IReserverService, Res.Result>(name, s => s.TryGetReserve(new Res.ReserveRequest { PolicyNumber = "DMS-17", LpuCode = "L-1", UslCode = "U-1", UslCount = 1, Sum = 10 }));
                // The close uses the direction number returned by the reserve. When the reserve is
                // refused, the close result is never checked.
                return (r, Call<Res.IReserverService, Res.Result>(name, s => s.CloseReserve(new Res.CloseRequest { DirectionNumber = r.DIRECTION })));
            });

            if (forbidden != null)
            {
                Assert.Equal((1, "Для услуги с номером U-1 требуется согласование со страховой компанией"), (reserve.Code, reserve.Message));
                return;
            }
            Assert.Equal((0, "LC-1"), (reserve.Code, reserve.DOGOVOR));
            Assert.Equal((0, "Success"), (close.Code, close.Message));
            DataStore.Current.Load();
            EntityDefinition direction = EntityDefinition.Get("IDES.DIRECTION");
            // Assert.Single fails unless the reserve created exactly one direction.
            EntityData granted = DataStore.Current.Find(direction, Assert.Single(DataStore.Current.Keys(direction, null)));
            Assert.Equal((reserve.DIRECTION, 10m), ((string)granted.Record.Get("Number"), (decimal)granted.Record.Get("Summa")));
            // The grant is expected to record reserve execute info on the direction.
            Assert.NotNull(granted.Record.Get("ReserveExecuteInfo"));
        }

        [Fact]
        public void ApplicationServiceOpensLoadsAndClosesATransaction()
        {
            // The contractor code and the contract number are the values the transaction selector
            // looks them up by.
            EntityData contractor = Make("IDES.CONTRACTOR", "Code", "0K-1", "Name", "Works");
            EntityData contract = Make("IDES.CONTRACT_SUBJECT", "Number", "C-1", "IssueDate", new DateTime(2026, 1, 1));
            Make("IDES.CONTRACT_SUBJECT_UNIT", "ContractSubject", contract, "Contractor", contractor);
            const string name = "IDES.Server.Services.Applications.v2.ApplicationService";

            var (tran, load, close) = Run(() =>
            {
                // Id is nullable, so GetValueOrDefault is used when passing it on. A missing Id
                // still fails the NotNull check after Run.
                Apps.Transaction t = Call<Apps.v2.IApplicationsService, Apps.Transaction>(name, s => s.GetTransaction(new Apps.Selector { ContractorCode = "0K-1", ContractNumber = "C-1" }));
                Apps.Result l = Call<Apps.v2.IApplicationsService, Apps.Result>(name, s => s.LoadApplications(new Apps.v2.Applications
                {
                    TransactionId = t.Id.GetValueOrDefault(),
                    PolicyApplications = new System.Collections.Generic.List<Apps.v2.Application>
                    {
                        new Apps.v2.Application { FAM = "Petrov", IM = "Petr", OT = "Petrovich", BIRTHDAY = new DateTime(1990, 2, 3), DATE_B = new DateTime(2026, 2, 1), DOC_N = "123456", SEX = Apps.Sex.Man }
                    }
                }));
                // The transaction is closed only after the applications are loaded into it.
                Apps.Result c = Call<Apps.v2.IApplicationsService, Apps.Result>(name, s => s.CloseTransaction(new Apps.FinishedTransaction { Id = t.Id.GetValueOrDefault() }));
                return (t, l, c);
            });

            Assert.Null(tran.Error);
            Assert.NotNull(tran.Id);
            Assert.Equal((0, "Success"), (load.Code, load.Message));
            Assert.Equal((0, "Success"), (close.Code, close.Message));
            DataStore.Current.Load();
            EntityDefinition insured = EntityDefinition.Get("IDES.INSURED");
            // Loading an application is expected to create an insured whose LastName is the
            // application's FAM.
            Assert.Contains(DataStore.Current.Keys(insured, null), k => (string)DataStore.Current.Find(insured, k).Record.Get("LastName") == "Petrov");
        }
    }
}
