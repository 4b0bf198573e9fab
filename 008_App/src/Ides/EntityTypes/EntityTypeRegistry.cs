/*
 * Binds a fixed list of string keys, each "IDES." followed by an upper-case name, to CLR entity
 * types by calling RegisterMetadata on the IntegratedDataLayer passed in, once per key and type
 * pair. The class keeps no state of its own, so whatever these pairings do exists only in that
 * layer instance, and only after RegisterEntityTypes has run on it. The long using list lets most
 * types be written by simple name. A few are written with a namespace prefix so that each typeof
 * names exactly one type.
 */
using VirtualClinic;
using VirtualClinic.IDES;
using AccountHistoryModels;
using AddressModel;
using Addressing.Regions;
using Addressing.Streets;
using Agreement.History;
using Agreement.LinkContractProgram.History;
using AlterNamesModel;
using App.Billing.Claims;
using App.ContractSubjectAddInfo;
using App.ContractSubjects;
using App.ContractSubjects2;
using App.Contracts;
using App.Denials;
using App.Departments;
using App.Examinations;
using App.Ides;
using App.Ides.Rules;
using App.Insurance.Directions;
using App.InsuredPersons;
using App.LpuContracts;
using App.LpuDoctors;
using App.Lpus;
using App.Medical.Entities;
using App.Medical.Errors;
using App.MedicalServices;
using App.MovementTypes;
using App.Movements;
using App.Persons;
using App.Policies;
using App.Pricing;
using App.RestTypes;
using App.Security;
using App.Services;
using Billing;
using Billing.Accounts;
using Billing.DirectionGroup;
using Billing.Expertise.Group;
using Billing.Expertise.Item;
using Billing.Expertise.Schet;
using Billing.Request.Subitem;
using Billing.Speciality;
using Billing.StatusInfo;
using Billing.TariffType;
using Billing2;
using Billing3;
using Billing4;
using BillingHistory;
using BillingItems;
using bg;
using BillingTax;
using BranchData;
using Claims;
using Classifiers;
using ContractProgramMovements;
using ContractSubjectHistory;
using ContractSubjectLinkLpu;
using ContractSubjectLinks;
using Contractors;
using Contractors2;
using Contractors3;
using Contracts;
using Contracts.Subjects;
using Contracts3;
using CriteriaGroups;
using CriteriaItemCodes;
using CriteriaItems;
using CriteriaLexems;
using Diseases;
using Directions2;
using EntityTraceEvents;
using EntityTraces;
using ExceptionConditionHistories;
using ExceptionConditions;
using ExceptionHistories;
using Exceptions;
using ExpertModels;
using ExpertSpecialityModels;
using Expertise;
using Expertise2;
using ExpertiseErrors;
using Geo.Districts;
using Geo.PoliticalDistricts;
using Geo.Rajons;
using Ides.AgreementLinks;
using Ides.Agreements;
using Ides.Insurance;
using Ides.Insurance2;
using Ides.Scheduling;
using Ides.Trustee;
using RenvifenCity;
using RenvifenCountry;
using IdesItems;
using RenvifenPeriodData;
using IdesSchetGroups;
using IdesTerrors;
using Insurance;
using Insurance.ContractProgramHistory;
using Insurance.ContractPrograms;
using Insurance2;
using Insurance3;
using Insurance4;
using Insurance5;
using Insurance6;
using InsuranceCompanies;
using ItemAcceptance;
using LegacyLpuCodes;
using Lpu;
using Lpu.Contracts;
using LpuGroups;
using LpuNurses;
using LpuPricing;
using MassDirections;
using MedicalActSums;
using MedicalData;
using MedicalExpertiseErrorModels;
using MedicalExpertiseFolderModels;
using MedicalExpertiseModels;
using MedicalRequests2;
using MedicalServices;
using Numbering;
using PaymentSchedules;
using Payments;
using PersonalContracts;
using PersonalSums;
using Policies;
using Policy;
using PolicyAmounts;
using PolicyLinks;
using SpReplace;
using SumRestModels;
using Warranty.LpuServiceLink;
using Warranty.ReserveExecute;
using WarrantyProgramPolicies;
using WarrantyProgramServices;
using WarrantyPrograms;
using Workers;

namespace Ides.EntityTypes
{
    /// <summary>
    /// Static and stateless, so it keeps no record of what it has registered. Calling
    /// RegisterEntityTypes twice on the same layer simply repeats all 138 calls, and what happens
    /// to keys that are already present is decided inside RegisterMetadata, not here.
    /// </summary>
    public static class EntityTypeRegistry
    {
        /// <summary>
        /// idl must not be null, or the first call, for IDES.ACCOUNT, throws a
        /// NullReferenceException before anything is registered. The calls run in sequence with no
        /// try/catch. If any RegisterMetadata call throws, the keys before it stay registered and
        /// every key after it is skipped.
        /// </summary>
        public static void RegisterEntityTypes(IntegratedDataLayer idl)
        {
            // The key string is what pairs a name with a type, and it does not have to match the
            // type's name. IDES.ACCOUNT maps to Account, but further down IDES.SCHET maps to
            // Invoice and IDES.MKB maps to Disease. Renaming a CLR type only means editing its
            // typeof, while editing a key changes the name the layer receives for that type.
            idl.RegisterMetadata("IDES.ACCOUNT", typeof(Account));
            idl.RegisterMetadata("IDES.ACT_ITEM_ERROR", typeof(ActItemError));
            idl.RegisterMetadata("IDES.ADDRESS", typeof(AddressEntity));
            idl.RegisterMetadata("IDES.AGREEMENT", typeof(Agreement2));
            idl.RegisterMetadata("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", typeof(AgreementLinkContractProgram));
            idl.RegisterMetadata("IDES.ALTER_NAMES", typeof(AlterNamesEntity));
            idl.RegisterMetadata("IDES.BASELINE_EXAMINATION", typeof(BaselineExamination));
            idl.RegisterMetadata("IDES.BRANCH", typeof(Branch));
            idl.RegisterMetadata("IDES.CITY", typeof(City));
            // IDES.CONTRACT (ContractRecord) and IDES.JUR_CONTRACT (JurContract) are separate keys
            // bound to different types. Moving a type from one key to the other changes what each
            // key resolves to.
            idl.RegisterMetadata("IDES.CONTRACT", typeof(ContractRecord));
            idl.RegisterMetadata("IDES.CONTRACT_PROGRAM", typeof(ContractProgram));
            // The type is qualified with its namespace, so this typeof means exactly
            // ContractProgramMovements.ContractProgramMovement whatever else the imported
            // namespaces declare.
            idl.RegisterMetadata("IDES.CONTRACT_PROGRAM_MOVEMENT", typeof(ContractProgramMovements.ContractProgramMovement));
            idl.RegisterMetadata("IDES.CONTRACT_SUBJ_ADDINFO", typeof(ContractSubjAddInfo));
            idl.RegisterMetadata("IDES.CONTRACT_SUBJECT", typeof(ContractSubject));
            idl.RegisterMetadata("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", typeof(ContractSubjectLinkLpuContract));
            idl.RegisterMetadata("IDES.CONTRACT_SUBJECT_UNIT", typeof(ContractSubjectUnit));
            idl.RegisterMetadata("IDES.CONTRACTOR", typeof(Contractor));
            idl.RegisterMetadata("IDES.CONTRACTOR_INFO", typeof(ContractorInfoEntity));
            idl.RegisterMetadata("IDES.COUNTRY", typeof(Country));
            idl.RegisterMetadata("IDES.CRITERIA_GROUP", typeof(CriteriaGroup));
            idl.RegisterMetadata("IDES.CRITERIA_ITEM", typeof(CriteriaItem));
            idl.RegisterMetadata("IDES.CRITERIA_ITEM_CODE", typeof(CriteriaItemCode));
            idl.RegisterMetadata("IDES.CRITERIA_ITEM_LEXEM", typeof(CriteriaItemLexem));
            idl.RegisterMetadata("IDES.DEPARTMENT", typeof(Department));
            idl.RegisterMetadata("IDES.DIRECTION", typeof(Direction));
            idl.RegisterMetadata("IDES.DIRECTION_SUM_HISTORY", typeof(DirectionSumHistory));
            idl.RegisterMetadata("IDES.DISTRICT", typeof(District));
            // This is qualified the same way as the line above, pinning the key to the EntityTrace
            // type in the EntityTraces namespace.
            idl.RegisterMetadata("IDES.ENTITY_TRACE", typeof(EntityTraces.EntityTrace));
            idl.RegisterMetadata("IDES.ENTITY_TRACE_EVENT", typeof(EntityTraceEvent));
            idl.RegisterMetadata("IDES.EXCEPTION", typeof(ExceptionRecord));
            idl.RegisterMetadata("IDES.EXCEPTION_CONDITION", typeof(ExceptionCondition));
            idl.RegisterMetadata("IDES.EXPERT_SPECIALITY", typeof(ExpertSpeciality));
            idl.RegisterMetadata("IDES.EXPERTISE_ERROR", typeof(ExpertiseError));
            idl.RegisterMetadata("IDES.EXPERTISE_TYPE", typeof(ExpertiseType));
            idl.RegisterMetadata("IDES.F004_EXPERT", typeof(Expert));
            idl.RegisterMetadata("IDES.F014_DENY_REASON", typeof(DenyReason));
            idl.RegisterMetadata("IDES.GEN_NUMBERS", typeof(GenNumber));
            idl.RegisterMetadata("IDES.INDIVIDUAL_PERSON", typeof(IndividualPerson));
            idl.RegisterMetadata("IDES.INSURANCE_COMPANY", typeof(InsuranceCompany));
            idl.RegisterMetadata("IDES.INSURED", typeof(Insured));
            // The global:: alias makes the lookup of Ides.Insurance2 start at the root namespace
            // instead of being resolved relative to the enclosing Ides.EntityTypes namespace.
            idl.RegisterMetadata("IDES.INSURED_CONTACT", typeof(global::Ides.Insurance2.InsuredContact));
            idl.RegisterMetadata("IDES.INSURED_HISTORY", typeof(InsuredHistory));
            idl.RegisterMetadata("IDES.INSURED_POLICY_TRAN", typeof(InsuredPolicyTran));
            idl.RegisterMetadata("IDES.INSURER_POLICY", typeof(InsurerPolicy));
            idl.RegisterMetadata("IDES.ITEM_ACCEPTED_BY_HAND", typeof(ItemAcceptedByHand));
            idl.RegisterMetadata("IDES.ITEM_REJECTED_BY_HAND", typeof(ItemRejectedByHand));
            idl.RegisterMetadata("IDES.JUR_CONTRACT", typeof(JurContract));
            idl.RegisterMetadata("IDES.LPU", typeof(Lpu2));
            idl.RegisterMetadata("IDES.LPU_CONTRACT", typeof(LpuContract));
            idl.RegisterMetadata("IDES.LPU_DOCTOR", typeof(LpuDoctor));
            idl.RegisterMetadata("IDES.LPU_GROUP", typeof(LpuGroup));
            idl.RegisterMetadata("IDES.LPU_PRICE", typeof(LpuPrice));
            idl.RegisterMetadata("IDES.LPU_SERVICE", typeof(LpuService));
            idl.RegisterMetadata("IDES.LPU_SERVICE_LINK_RESERVE", typeof(LpuServiceLinkReserve));
            idl.RegisterMetadata("IDES.MAIN_INSURANCE_COMPANY", typeof(MainInsuranceCompany));
            // IDES.MAIN_MEDICAL_ACT here and IDES.MEDICAL_ACT two lines below are bound to two
            // distinct types that are both named MedicalAct: one in Clinic.Medical and one in
            // MedicalActs2. Neither namespace is in the using list, so the prefix is the only
            // thing telling the two apart. Removing it from either line would change which type
            // that key gets or stop the file compiling.
            idl.RegisterMetadata("IDES.MAIN_MEDICAL_ACT", typeof(Clinic.Medical.MedicalAct));
            idl.RegisterMetadata("IDES.MASS_DIRECTION", typeof(MassDirection));
            // This is the second MedicalAct, from MedicalActs2. It pairs with the Clinic.Medical
            // one registered under IDES.MAIN_MEDICAL_ACT.
            idl.RegisterMetadata("IDES.MEDICAL_ACT", typeof(MedicalActs2.MedicalAct));
            idl.RegisterMetadata("IDES.MEDICAL_ACT_SUM", typeof(MedicalActSum));
            idl.RegisterMetadata("IDES.MEDICAL_DESCRIPTION", typeof(MedicalDescription));
            idl.RegisterMetadata("IDES.MEDICAL_ERROR", typeof(MedicalError));
            idl.RegisterMetadata("IDES.MEDICAL_EXPERTISE", typeof(MedicalExpertise2));
            idl.RegisterMetadata("IDES.MEDICAL_EXPERTISE_ERROR", typeof(MedicalExpertiseError));
            idl.RegisterMetadata("IDES.MEDICAL_EXPERTISE_GROUP", typeof(MedicalExpertiseGroup));
            idl.RegisterMetadata("IDES.MEDICAL_EXPERTISE_ITEM", typeof(MedicalExpertiseItem));
            idl.RegisterMetadata("IDES.MEDICAL_EXPERTISE_SCHET", typeof(MedicalExpertiseSchet));
            idl.RegisterMetadata("IDES.MEDICAL_REQEST_SUBITEM", typeof(MedicalRequestSubitem));
            idl.RegisterMetadata("IDES.MEDICAL_REQUEST", typeof(MedicalRequest));
            idl.RegisterMetadata("IDES.MEDICAL_REQUEST_ITEM", typeof(MedicalRequestItem));
            idl.RegisterMetadata("IDES.MEDICAL_REQUEST_SCHET", typeof(MedicalRequestSchet));
            idl.RegisterMetadata("IDES.MEDICAL_SERVICE", typeof(MedicalService));
            idl.RegisterMetadata("IDES.MEDICAL_SERVICE_GROUP", typeof(MedicalServiceGroup));
            // Some keys are codes rather than words, such as MKB here and the F004_, F014_, V004_,
            // V006_ and O001_ prefixes elsewhere. They are passed verbatim, and any change to
            // their spelling changes the key the layer receives.
            idl.RegisterMetadata("IDES.MKB", typeof(Disease));
            idl.RegisterMetadata("IDES.MOVEMENT_INITIATION_ENTITY", typeof(MovementInitiation));
            idl.RegisterMetadata("IDES.MOVEMENT_TYPE", typeof(MovementType));
            idl.RegisterMetadata("IDES.OLD_LPU_CODE", typeof(OldLpuCode));
            idl.RegisterMetadata("IDES.PAYMENT", typeof(Payment));
            idl.RegisterMetadata("IDES.PAYMENT_SCHEDULE", typeof(PaymentSchedule));
            idl.RegisterMetadata("IDES.PERIOD_DATA", typeof(PeriodData));
            idl.RegisterMetadata("IDES.POLICY", typeof(Policy2));
            idl.RegisterMetadata("IDES.POLICY_AMOUNT_HISTORY", typeof(PolicyAmounts.PolicyAmountHistory));
            idl.RegisterMetadata("IDES.POLICY_CATEGORY", typeof(PolicyCategory));
            idl.RegisterMetadata("IDES.POLICY_HISTORY", typeof(PolicyHistory));
            idl.RegisterMetadata("IDES.POLICY_LINK_CONTRACT_PROGRAM", typeof(PolicyLinkContractProgram));
            idl.RegisterMetadata("IDES.POLITICAL_DISTRICT", typeof(PoliticalDistrict));
            // The Ides.Insurance prefix picks the ProgramInfo type in that namespace for
            // IDES.PROGRAM_INFO.
            idl.RegisterMetadata("IDES.PROGRAM_INFO", typeof(Ides.Insurance.ProgramInfo));
            idl.RegisterMetadata("IDES.RAJON", typeof(Rajon));
            idl.RegisterMetadata("IDES.REGION", typeof(RegionEntity));
            idl.RegisterMetadata("IDES.REMOTE_USER", typeof(RemoteUser));
            idl.RegisterMetadata("IDES.RESERVE_EXECUTE_INFO", typeof(ReserveExecuteInfo));
            idl.RegisterMetadata("IDES.REST_TYPE", typeof(RestType));
            idl.RegisterMetadata("IDES.SCHEDULED_PAYMENT", typeof(ScheduledPayment));
            // IDES.SCHET heads a family of SCHET_* keys, each bound to its own type. Those type
            // names do not follow the keys: SCHET_SLUCH maps to BillingCase, SCHET_ZAP maps to
            // BillingRecord and SCHET_SLUCH_SUM maps to CaseSum. Search by key, not by type name,
            // when tracing one of them.
            idl.RegisterMetadata("IDES.SCHET", typeof(Invoice));
            idl.RegisterMetadata("IDES.SCHET_ACT", typeof(SchetAct));
            idl.RegisterMetadata("IDES.SCHET_ACT_ITEM", typeof(SchetActItem));
            // IdesSchetGroups is imported, yet SchetGroup is still written with its namespace
            // prefix, which fixes the key to that namespace's SchetGroup.
            idl.RegisterMetadata("IDES.SCHET_GROUP", typeof(IdesSchetGroups.SchetGroup));
            idl.RegisterMetadata("IDES.SCHET_SLUCH", typeof(BillingCase));
            idl.RegisterMetadata("IDES.SCHET_SLUCH_SUM", typeof(CaseSum));
            // The key is the key above with _HISTORY appended, following the same base-plus-suffix
            // pattern as the history block at the end of the method.
            idl.RegisterMetadata("IDES.SCHET_SLUCH_SUM_HISTORY", typeof(CaseSumHistory));
            idl.RegisterMetadata("IDES.SCHET_STATUS_INFO", typeof(SchetStatusInfo));
            idl.RegisterMetadata("IDES.SCHET_TARIFF_TYPE", typeof(SchetTariffType));
            idl.RegisterMetadata("IDES.SCHET_ZAP", typeof(BillingRecord));
            idl.RegisterMetadata("IDES.SP_REPLACE", typeof(SpReplace2));
            idl.RegisterMetadata("IDES.STREET", typeof(StreetEntity));
            idl.RegisterMetadata("IDES.SUM_MOVEMENT", typeof(SumMovement));
            idl.RegisterMetadata("IDES.SUM_MOVEMENT_RULE", typeof(SumMovementRule));
            idl.RegisterMetadata("IDES.SUM_REST", typeof(SumRest));
            idl.RegisterMetadata("IDES.TERROR_LIST", typeof(TerrorList));
            idl.RegisterMetadata("IDES.TRUSTEE_PAYMENT", typeof(TrusteePayment));
            // IDES.USERS (UserRecord) is a separate key from IDES.REMOTE_USER (RemoteUser)
            // registered above, and each is bound to its own type.
            idl.RegisterMetadata("IDES.USERS", typeof(UserRecord));
            idl.RegisterMetadata("IDES.V004_SPECIALITY", typeof(Speciality2));
            idl.RegisterMetadata("IDES.V006_MEDICAL_TERMS", typeof(MedicalTerms));
            idl.RegisterMetadata("IDES.WARRANTY_PROGRAM", typeof(WarrantyProgram));
            idl.RegisterMetadata("IDES.WARRANTY_PROGRAM_SERVICE", typeof(WarrantyProgramService));
            idl.RegisterMetadata("IDES.WORKER", typeof(WorkerRecord));
            // The calls from here to the end do not continue the alphabetical run above, so an
            // existing key cannot be found by its sorted position. Look through the whole method
            // before adding a key.
            idl.RegisterMetadata("IDES.PERSONAL_SUM_PROGRAM", typeof(PersonalSumProgram));
            // IDES.O001_OKSM is bound to CountryClassifier. This is a different type from the one
            // IDES.COUNTRY is bound to, Country.
            idl.RegisterMetadata("IDES.O001_OKSM", typeof(CountryClassifier));
            idl.RegisterMetadata("IDES.MEDICAL_EXPERTISE_FOLDER", typeof(MedicalExpertiseFolder));
            idl.RegisterMetadata("IDES.PERSONAL_CONTRACT", typeof(PersonalContract));
            idl.RegisterMetadata("IDES.LPU_CONTRACT_UNIT_HISTORY", typeof(LpuContractUnitHistory));
            idl.RegisterMetadata("IDES.INDIVIDUAL_ACT_LPU", typeof(IndividualActLpu));
            idl.RegisterMetadata("IDES.LPU_NURSE", typeof(LpuNurse));
            // IDES.SCHET_SLUCH_TAX belongs to the SCHET_* family even though it sits outside the
            // alphabetical run. It maps to CaseTax, next to CaseSum for IDES.SCHET_SLUCH_SUM.
            idl.RegisterMetadata("IDES.SCHET_SLUCH_TAX", typeof(CaseTax));
            idl.RegisterMetadata("IDES.SLUCH_DIRECTION_GROUP", typeof(SluchDirectionGroup));
            idl.RegisterMetadata("IDES.LPU_PRICE_RECORD", typeof(LpuPriceRecord));
            idl.RegisterMetadata("IDES.LPU_CONTRACTOR_SERVICE", typeof(LpuContractorService));
            idl.RegisterMetadata("IDES.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", typeof(WarrantyProgramPolicyCategoryService));
            // Each key from here to the end is a key already registered earlier in this method
            // with _HISTORY appended. For example, IDES.EXCEPTION maps to ExceptionRecord, while
            // IDES.EXCEPTION_HISTORY maps to ExceptionHistory. The base key and its history key
            // are bound to different types.
            idl.RegisterMetadata("IDES.EXCEPTION_HISTORY", typeof(ExceptionHistory));
            idl.RegisterMetadata("IDES.EXCEPTION_CONDITION_HISTORY", typeof(ExceptionConditionHistory));
            // The history types for contract subjects and contract programs carry a "2" suffix
            // (ContractSubjectHistory2, ContractProgramHistory2). The typeof must keep that exact
            // name for the key to bind to the type it does now.
            idl.RegisterMetadata("IDES.CONTRACT_SUBJECT_HISTORY", typeof(ContractSubjectHistory2));
            idl.RegisterMetadata("IDES.AGREEMENT_HISTORY", typeof(AgreementHistory));
            idl.RegisterMetadata("IDES.CONTRACT_PROGRAM_HISTORY", typeof(ContractProgramHistory2));
            idl.RegisterMetadata("IDES.ACCOUNT_HISTORY", typeof(AccountHistory));
            idl.RegisterMetadata("IDES.CONTRACT_SUBJECT_UNIT_HISTORY", typeof(ContractSubjectUnitHistory));
            idl.RegisterMetadata("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY", typeof(AgreementLinkContractProgramHistory));
            idl.RegisterMetadata("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", typeof(ContractSubjectLinkLpuContractHistory));
            // The type name drops the Jur part of the key. IDES.JUR_CONTRACT_HISTORY maps to
            // ContractHistory, while its base key IDES.JUR_CONTRACT maps to JurContract.
            idl.RegisterMetadata("IDES.JUR_CONTRACT_HISTORY", typeof(ContractHistory));
            // This is the last registration. A new pairing is added as one more RegisterMetadata
            // call in this method, together with either a using for the type's namespace or a
            // namespace-qualified typeof.
            idl.RegisterMetadata("IDES.POLICY_LINK_CONTRACT_PROGRAM_HISTORY", typeof(PolicyLinkContractProgramHistory));
        }
    }
}
