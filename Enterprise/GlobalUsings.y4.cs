// Names under which the contract forms of 006_App (helper y4: the trustee payment list and picker, the
// program list, the LPU contract page, the sub-contract's program form) reach the project's entity classes
// and the vendor stand-ins (PLAN.md, Names).
global using TrusteeRecord = Ides.Scheduling.ScheduledPayment;
global using PaymentListRecord = PaymentSchedules.PaymentSchedule;
global using ProceedingsRecord = Ides.Agreements.Agreement2;
global using TrusteePayment = Ides.Trustee.TrusteePayment;
global using EntityProperty = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using FilterCondition = VCLib.Expressions.FilterCondition;
global using ClientActions = GEst.UI.ClientActions;
global using EntityEditor = GEst.UI.EntityEditor;
global using ContractorEmployee = Contractors3.ContractorInfoEntity;
global using ProgramInfoRecord = Ides.Insurance.ProgramInfo;
global using ProgramEntity = Insurance.ContractPrograms.ContractProgram;
global using ConditionJoin = Filters.GroupOperator;
global using SortList = VCLib.Common.Collections.SortList;
global using SortItem = VCLib.Common.Collections.SortItem;
global using LogicalOperation = Filters.GroupOperator;
