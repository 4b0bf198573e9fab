// Names under which the App forms of 006_App (helper k1) reach the entity classes (PLAN.md, Names).
global using CompareOperator = VCLib.Expressions.CompareKind;
global using PolicyCategoryColumn = App.Policies.PolicyCategory;
global using BaselineExaminationEntity = App.Examinations.BaselineExamination;
global using ContractSubjectLinkLpuEntity = App.ContractSubjects.ContractSubjectUnit;
global using ContractProgramEntity = Insurance.ContractPrograms.ContractProgram;
global using ContractSubjectLinkLpuContractEntity = ContractSubjectLinks.ContractSubjectLinkLpuContract;
