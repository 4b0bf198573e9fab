// Names under which the 009_IDES server start, registration and services (helper group s) reach the
// vendor stand-ins (PLAN.md, Names).
global using ModuleStarter = __nafee6276dd208e7b6fb413c3.ModuleStarter;
// The project's entity classes under the names that the IDES application service gives them.
global using Contractor = Contractors2.Contractor;
global using ContractSubjectUnit = App.ContractSubjects.ContractSubjectUnit;
global using InsuredPolicyTran = Insurance3.InsuredPolicyTran;
global using Insured = Insurance2.Insured;
global using InsurerPolicy = Insurance4.InsurerPolicy;
global using PolicyCategory = App.Policies.PolicyCategory;
global using Oksm = Classifiers.CountryClassifier;
global using Address = AddressModel.AddressEntity;
global using Contract = Contracts.ContractRecord;
global using ServiceFault = VCLib.WebApi.ServiceFault;
// The module starter under the name the older module fragment (IDES/IdesModule.cs) gives it.
global using Starter = __nafee6276dd208e7b6fb413c3.ModuleStarter;
// Names under which the IDES kernel fragment (IdesKernel/iapner.cs) reaches the project's user
// entity and the vendor's process flags.
global using UserEntity = Insurance5.UserRecord;
global using UserColumns = Insurance5.UserRecord;
global using ProcessFlags = VCLib.Common.ProcessFlags;
// Names under which the reserve service (RENVIFEN/Server/Services/Reserve) reaches the project's
// classes and the vendor's query enumerations.
global using LpuService = App.Services.LpuService;
global using ServiceLink = ContractSubjectLinks.ContractSubjectLinkLpuContract;
global using DirectionService = Warranty.LpuServiceLink.LpuServiceLinkReserve;
global using ExceptionRuleCache = Restrictions.ExceptionRuleCache;
global using CompareKind = VCLib.Expressions.CompareKind;
global using ProcessScope = VCLib.Expressions.ProcessScope;
